/*
 * When an object tagged YWMelon hits this ground, the fruit bar grows by 0.2 at most once,
 * YWaterMelon is frozen and switched to its crash animation, and t1 hides it two seconds later.
 */
using UnityEngine;

public class Level14Ground3 : MonoBehaviour {

	public GameObject YWaterMelon,YWaterMelonCrash;
	public UnityEngine.UI.Image fruit;
	bool OnlyOnce = false;
	// Use this for initialization

	void Start () {
		OnlyOnce = true;
	}

	void OnCollisionEnter(Collision otherObj)
	{if (otherObj.gameObject.tag == "YWMelon") {

			if (OnlyOnce) {
				fruit.fillAmount += 0.2f;
				OnlyOnce = false;
			}
			YWaterMelon.GetComponent<Animation> ().enabled = false;
			YWaterMelonCrash.GetComponent<Animation> ().enabled = true;
			YWaterMelon.GetComponent<Rigidbody> ().isKinematic = true;
			Invoke ("t1", 2f);

		}

	}
	void t1(){

		YWaterMelon.SetActive (false);
	}
}
