/*
 * Turns this object's BoxCollider into a trigger once a Player-tagged object touches it, so
 * afterwards the player passes through instead of being blocked.
 */
using UnityEngine;

public class FruitCrashCollider2 : MonoBehaviour {

	void OnTriggerEnter(Collider otherObj)
	{
		if (otherObj.gameObject.tag == "Player") {
			this.gameObject.GetComponent<BoxCollider> ().isTrigger = true;
		}
	}

	void OnCollisionEnter(Collision otherObj)
	{
		if (otherObj.gameObject.tag == "Player") {
			this.gameObject.GetComponent<BoxCollider> ().isTrigger = true;
		}
	}

	// Update is called once per frame
	void Update () {
		
	}
}
