/*
 * Stores Lock3 = 1 in PlayerPrefs on collision with a Birds-tagged object.
 */
using UnityEngine;

public class Playerpref2 : MonoBehaviour {

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Birds")
        {
            PlayerPrefs.SetInt("Lock3", 1);
        }
    }
}
