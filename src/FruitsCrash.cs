/*
 * When this object collides with an object tagged Ground2, deactivates C and activates F.
 */
using UnityEngine;

public class FruitsCrash : MonoBehaviour {

	public GameObject C, F;
	
	void OnCollisionEnter (Collision otherObj)
	{
		if (otherObj.gameObject.tag == "Ground2") {
			C.SetActive(false);
			F.SetActive(true);
		
		}
	}
}
