/*
 * On a hit from an object tagged Orange, adds 0.4 to the fruit bar once, freezes the orange,
 * starts its crash Animator and hides the orange after two seconds.
 */
using UnityEngine;

public class Level21Ground : MonoBehaviour {

	public GameObject orange,orangeCrash;
	public UnityEngine.UI.Image fruit;
	bool OnlyOnce = false;
	// Use this for initialization

	void Start () {
		OnlyOnce = true;
	}

	void OnCollisionEnter(Collision otherObj)
	{if (otherObj.gameObject.tag == "Orange") {

			if (OnlyOnce) {
				fruit.fillAmount += 0.4f;
				OnlyOnce = false;
			}
			orange.GetComponent<Animation> ().enabled = false;
			orangeCrash.GetComponent<Animator> ().enabled = true;
			orange.GetComponent<Rigidbody> ().isKinematic = true;
			Invoke ("t1", 2f);

		}

	}
	void t1(){
		
		orange.SetActive(false);
	}
}
