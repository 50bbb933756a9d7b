/*
 * Switches its BoxCollider's trigger flag in response to Birds-tagged objects, using the static
 * Col1 flag that all instances share.
 */
using UnityEngine;

public class CollisionForFruits : MonoBehaviour 
{
	public static bool Col1;
	
	void OnTriggerEnter(Collider otherObj)
	{
		if (otherObj.gameObject.tag == "Birds") 				
		{
			Col1 = true;
			gameObject.GetComponent<BoxCollider>().isTrigger = false;	
			
		}
	}
	// Update is called once per frame
	void Update () {
		// Col1 is static, so the first instance to update after a hit uses it up: that instance
		// becomes a trigger for one frame, and the others stay solid.
		if (Col1) {
			gameObject.GetComponent<BoxCollider>().isTrigger = true;	
			Col1 = false;
		} else {
			gameObject.GetComponent<BoxCollider>().isTrigger = false;	
		}
	}
	
	
}
