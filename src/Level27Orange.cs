/*
 * On an Orange-tagged hit, the orange's Animation is turned off and orangeCrash's Animator is
 * turned on. The fruit bar gains 0.2 once, and the orange is hidden two seconds later.
 */
using UnityEngine;

public class Level27Orange : MonoBehaviour {

	public GameObject orange,orangeCrash;
	public UnityEngine.UI.Image fruit;
	bool OnlyOnce = false;
	// Use this for initialization

	void Start () {
		OnlyOnce = true;
	}

	void OnCollisionEnter(Collision otherObj)
	{if (otherObj.gameObject.tag == "Orange") {

			if (OnlyOnce) {
				fruit.fillAmount += 0.2f;
				OnlyOnce = false;
			}
			orange.GetComponent<Animation> ().enabled = false;
			orangeCrash.GetComponent<Animator> ().enabled = true;
			orange.GetComponent<Rigidbody> ().isKinematic = true;
			Invoke ("t1", 2f);

		}

	}
	void t1(){
		
		orange.SetActive(false);
	}
}
