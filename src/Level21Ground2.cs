/*
 * A PineApple-tagged hit adds 0.2 to the fruit bar once per instance, stops the pineapple's
 * Animator, starts the crash Animator and makes the body kinematic. t1 hides the pineapple two
 * seconds later.
 */
using UnityEngine;

public class Level21Ground2 : MonoBehaviour {

	public GameObject PineApple,PineAppleCrash;
	public UnityEngine.UI.Image fruit;
	bool OnlyOnce = false;
	// Use this for initialization

	void Start () {
		OnlyOnce = true;
	}

	void OnCollisionEnter(Collision otherObj)
	{if (otherObj.gameObject.tag == "PineApple") {

			if (OnlyOnce) {
				fruit.fillAmount += 0.2f;
				OnlyOnce = false;
			}
			PineApple.GetComponent<Animator> ().enabled = false;
			PineAppleCrash.GetComponent<Animator> ().enabled = true;
			PineApple.GetComponent<Rigidbody> ().isKinematic = true;
			Invoke ("t1", 2f);

		}

	}
	void t1(){
		
		PineApple.SetActive(false);
	}
}
