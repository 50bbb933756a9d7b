using UnityEngine;

/// <summary>
/// Any contact with an object tagged Player hides fullWall for the rest of the scene.
/// </summary>
public class PlayerCollisionWallOff : MonoBehaviour {

    public GameObject fullWall;

    void OnCollisionEnter(Collision otherObj)
    {
        if (otherObj.gameObject.tag == "Player")
        {
            fullWall.SetActive(false);
        }
    }
    // Use this for initialization
    void Start () 
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
