/*
 * Adds 0.2 to the fruit bar on the first Bangon-tagged hit. On every such hit it freezes Bangon,
 * plays BangonCrash and schedules t1 to hide Bangon.
 */
using UnityEngine;

public class Level27Bangan : MonoBehaviour {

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
				fruit.fillAmount += 0.2f;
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
