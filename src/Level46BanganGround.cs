/*
 * A Bangon-tagged hit adds 0.1 to the fruit bar once, freezes Bangon while BangonCrash animates,
 * and hides Bangon after two seconds.
 */
using UnityEngine;

public class Level46BanganGround: MonoBehaviour {

	public GameObject Bangon,BangonCrash;
	public UnityEngine.UI.Image fruit;
	bool OnlyOnce = false;
	// Use this for initialization

	void Start () {
		OnlyOnce = true;
	}

	void OnCollisionEnter(Collision otherObj)
	{if (otherObj.gameObject.tag == "Bangon") {

			if (OnlyOnce) {
				// Image clamps fillAmount to the range 0 to 1, so for example 0.95 plus 0.1 stops
				// at 1.
				fruit.fillAmount += 0.1f;
				OnlyOnce = false;
			}
			Bangon.GetComponent<Animation> ().enabled = false;
			BangonCrash.GetComponent<Animation> ().enabled = true;
			Bangon.GetComponent<Rigidbody> ().isKinematic = true;
			Invoke ("t1", 2f);

		}

	}
	void t1(){
		
		Bangon.SetActive(false);
	}

}
