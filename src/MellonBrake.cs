/*
 * Tests each collision's object for the Player tag; OnCollisionEnter fires only when one side has
 * a Rigidbody.
 */
using UnityEngine;

public class MellonBrake : MonoBehaviour
{

    public GameObject MellonP;
    public GameObject Mellon;
    public GameObject Sphere1;
    public GameObject Sphere2;

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Player")
        {
           
        }
    }
}
