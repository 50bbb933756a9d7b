/*
 * A WMelon-tagged hit adds 0.4 to the fruit bar once, freezes WaterMelon while its crash animation
 * runs, and hides it two seconds later.
 */
using UnityEngine;

public class Level8Ground : MonoBehaviour {

	public GameObject WaterMelon,WaterMelonCrash;
	public UnityEngine.UI.Image fruit;
	bool OnlyOnce = false;
	// Use this for initialization

	void Start () {
		OnlyOnce = true;
	}

	void OnCollisionEnter(Collision otherObj)
	{if (otherObj.gameObject.tag == "WMelon") {

			if (OnlyOnce) {
				// Later hits skip this step because OnlyOnce stays false.
				fruit.fillAmount += 0.4f;
				OnlyOnce = false;
			}
			WaterMelon.GetComponent<Animation> ().enabled = false;
			WaterMelonCrash.GetComponent<Animation> ().enabled = true;
			WaterMelon.GetComponent<Rigidbody> ().isKinematic = true;
			Invoke ("t1", 2f);

		}

	}
	void t1(){
		
		WaterMelon.SetActive(false);
	}
}
