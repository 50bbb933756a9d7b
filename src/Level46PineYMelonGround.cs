/*
 * On a YWMelon-tagged hit, YWaterMelon's animation is swapped for the crash animation and its body
 * made kinematic, while the fruit bar gains 0.2 only for the first hit.
 */
using UnityEngine;

public class Level46PineYMelonGround : MonoBehaviour {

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
		
		YWaterMelon.SetActive(false);
	}

}
