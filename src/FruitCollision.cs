using UnityEngine;

public class FruitCollision : MonoBehaviour
{
 
    public GameObject prefab;
    public GameObject WallFull;

    void OnTriggerEnter(Collider otherObj)
    {
        // A "Birds" trigger shows WallFull and makes prefab's sphere collider a trigger, so it no
        // longer blocks physically.
        if (otherObj.gameObject.tag == "Birds")
        {
            WallFull.SetActive(true);
            prefab.GetComponent<SphereCollider>().isTrigger = true;
        }

    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
