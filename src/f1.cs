/*
 * Hides the object held in fal1 one second after this component starts.
 */
using UnityEngine;

public class f1 : MonoBehaviour
{

    public GameObject fal1;


    // Use this for initialization
    void Start()
    {
        Invoke("t1", 1f);
    }

    void t1()
    {
        fal1.SetActive(false);
    }

}
