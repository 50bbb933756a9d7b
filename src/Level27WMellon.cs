/*
 * Handles a WMelon-tagged hit by freezing WaterMelon, playing its crash animation and hiding it
 * after two seconds.
 */
using UnityEngine;

public class Level27WMellon : MonoBehaviour {

	public GameObject WaterMelon,WaterMelonCrash;
	public UnityEngine.UI.Image fruit;
	bool OnlyOnce = false;


	// Use this for initialization

	void Start () {
		OnlyOnce = true;
	}

	void OnCollisionEnter(Collision otherObj)
	{if (otherObj.gameObject.tag == "WMelon") {

			// OnlyOnce becomes true in Start and false after the first hit, so the 0.2 step counts
			// only once.
			if (OnlyOnce) {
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
