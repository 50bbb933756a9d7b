/*
 * On a WMelon-tagged hit, WaterMelon is frozen and swapped for its crash animation, then hidden
 * two seconds later.
 */
using UnityEngine;

public class Level26Ground : MonoBehaviour {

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
				// Guarded by OnlyOnce, so the bar gains 0.2 for the first hit only.
				fruit.fillAmount += 0.2f;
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
