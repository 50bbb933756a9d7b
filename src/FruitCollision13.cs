/*
 * When an object tagged Player hits this one, the follow camera goes dark and the end camera takes
 * over. The tree camera returns after 0.1 s, and the follow camera after 3 s.
 */
using UnityEngine;

public class FruitCollision13 : MonoBehaviour
{

    public GameObject TargetCamera;
    public GameObject EndCamera;
    public GameObject TreeCamera;

    bool p1;
    bool p2;

    bool CamOff;
   

    void OnCollisionEnter(Collision otherObj)
    {
        if (otherObj.gameObject.tag == "Player")
        {
            TargetCamera.GetComponent<FollowTarget>().enabled = false;
            TargetCamera.SetActive(false);
            p2 = true;
            // p1 is set only by t1, so this runs on a hit after a finished handoff.
            if (p1)
            {
                if (p2)
                {
                    CamOff = true;
                    p2=false;
                }
                p1 = false;
            }
            EndCamera.SetActive(true);
            TreeCamera.SetActive(false);
            
            Invoke("t1", 3f);
            Invoke("t2", 0.1f);
        }
    }

    void t1()
    {
        
        EndCamera.SetActive(false);
        TargetCamera.SetActive(true);
        p1 = true;
        TargetCamera.GetComponent<FollowTarget>().enabled = true;
    }

    void t2(){
        
        TreeCamera.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        // CamOff is never cleared, so the follow camera is switched off again every frame.
        if(CamOff)
        {
            TargetCamera.SetActive(false);
        }

    }
}
