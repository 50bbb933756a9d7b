/*
 * Saves Lock2 as 1 when a Birds-tagged object hits this one.
 */
using UnityEngine;

public class PlayerPref1 : MonoBehaviour 
{
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Birds")
        {
            PlayerPrefs.SetInt("Lock2", 1);
        }
    }
}
