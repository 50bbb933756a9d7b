/*
 * A PineApple-tagged hit adds 0.2 to the fruit bar once, freezes PApple while its crash Animator
 * runs, and t1 hides PApple two seconds later.
 */
using UnityEngine;


public class Level24Ground : MonoBehaviour {

	public GameObject PApple,PAppleCrash;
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
			PApple.GetComponent<Animator> ().enabled = false;
			PAppleCrash.GetComponent<Animator> ().enabled = true;
			// A kinematic body no longer responds to physics forces.
			PApple.GetComponent<Rigidbody> ().isKinematic = true;
			Invoke ("t1", 2f);

		}

	}
	void t1(){
		
		PApple.SetActive(false);
	}
	
}
