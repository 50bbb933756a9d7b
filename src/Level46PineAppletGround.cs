/*
 * Scores a PineApple-tagged hit with 0.2 on the fruit bar once, freezes the pineapple and starts
 * its crash Animator. t1 then hides the pineapple two seconds later.
 */
using UnityEngine;

public class Level46PineAppletGround : MonoBehaviour {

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
