/*
 * On a PineApple-tagged hit the fruit bar gains 0.4 the first time, and the pineapple is frozen
 * while its crash Animator runs.
 */
using UnityEngine;

public class Level7Ground2 : MonoBehaviour {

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
				fruit.fillAmount += 0.4f;
				OnlyOnce = false;
			}
			PineApple.GetComponent<Animator> ().enabled = false;
			PineAppleCrash.GetComponent<Animator> ().enabled = true;
			PineApple.GetComponent<Rigidbody> ().isKinematic = true;
			// t1 deactivates the pineapple after two seconds.
			Invoke ("t1", 2f);

		}

	}
	void t1(){
		
		PineApple.SetActive(false);
	}
}
