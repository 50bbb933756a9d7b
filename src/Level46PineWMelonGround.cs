/*
 * A WMelon-tagged hit adds 0.2 to the fruit bar once and freezes WaterMelon while its crash
 * animation plays.
 */
using UnityEngine;

public class Level46PineWMelonGround : MonoBehaviour {

	public GameObject WaterMelon, WaterMelonCrash;
	public UnityEngine.UI.Image fruit;
	bool OnlyOnce = false;
	// Use this for initialization

	void Start () {
		OnlyOnce = true;
	}

	void OnCollisionEnter(Collision otherObj)
	{if (otherObj.gameObject.tag == "WMelon") {

			if (OnlyOnce) {
				fruit.fillAmount += 0.2f;
				OnlyOnce = false;
			}
			WaterMelon.GetComponent<Animation> ().enabled = false;
			WaterMelonCrash.GetComponent<Animation> ().enabled = true;
			WaterMelon.GetComponent<Rigidbody> ().isKinematic = true;
			// After two seconds t1 deactivates WaterMelon, removing it from the scene.
			Invoke ("t1", 2f);

		}
	}
	void t1(){
		
		WaterMelon.SetActive(false);
	}


}
