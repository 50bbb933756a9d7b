/*
 * Scores a PineApple-tagged hit on the fruit bar, then freezes the pineapple and plays its crash.
 */
using UnityEngine;

public class Level22Ground3 : MonoBehaviour {

	public GameObject PineApple,PineAppleCrash;
	public UnityEngine.UI.Image fruit;
	bool OnlyOnce = false;
	// Use this for initialization

	void Start () {
		OnlyOnce = true;
	}

	void OnCollisionEnter(Collision otherObj)
	{if (otherObj.gameObject.tag == "PineApple") {

			// Only the first hit adds 0.2. Later hits still repeat the freeze and schedule t1
			// again.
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
