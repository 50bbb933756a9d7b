/*
 * Collision with a Birds-tagged object sets PlayerPrefs key Lock5 to 1.
 */
using UnityEngine;

public class Playerpref4 : MonoBehaviour {

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Birds")
        {
            PlayerPrefs.SetInt("Lock5", 1);
        }
    }
}
