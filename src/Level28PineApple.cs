/*
 * Scores the first PineApple-tagged hit as 0.2 on the fruit bar and freezes the pineapple while
 * its crash Animator plays.
 */
using UnityEngine;
public class Level28PineApple : MonoBehaviour {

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
			// Each matching hit schedules its own t1; a second SetActive(false) changes nothing.
			Invoke ("t1", 2f);

		}

	}
	void t1(){
		
		PineApple.SetActive(false);
	}
}
