/*
 * A Birds-tagged collision writes 1 to Lock4, which LockButtons reads.
 */
using UnityEngine;

public class Playerpref3 : MonoBehaviour {

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Birds")
        {
            PlayerPrefs.SetInt("Lock4", 1);
        }
    }
}
