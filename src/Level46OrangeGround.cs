/*
 * An Orange-tagged hit adds 0.1 to the fruit bar the first time, freezes the orange and plays
 * orangeCrash's Animator.
 */
using UnityEngine;

public class Level46OrangeGround : MonoBehaviour {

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
				fruit.fillAmount += 0.1f;
				OnlyOnce = false;
			}
			orange.GetComponent<Animation> ().enabled = false;
			orangeCrash.GetComponent<Animator> ().enabled = true;
			orange.GetComponent<Rigidbody> ().isKinematic = true;
			// t1 hides the orange after two seconds.
			Invoke ("t1", 2f);

		}

	}
	void t1(){
		
		orange.SetActive(false);
	}
}
