/*
 * On a Coconut-tagged hit, adds 0.2 to the fruit bar once, stops Coco's Animator, starts
 * CocoCrash's, makes Coco kinematic and deactivates it two seconds later.
 */
using UnityEngine;

public class Level46CoconutGround : MonoBehaviour {

	public GameObject Coco,CocoCrash;
	public UnityEngine.UI.Image fruit;
	bool OnlyOnce = false;
	// Use this for initialization

	void Start () {
		OnlyOnce = true;
	}

	void OnCollisionEnter(Collision otherObj)
	{if (otherObj.gameObject.tag == "Coconut") {

			if (OnlyOnce) {
				fruit.fillAmount += 0.2f;
				OnlyOnce = false;
			}
			Coco.GetComponent<Animator> ().enabled = false;
			CocoCrash.GetComponent<Animator> ().enabled = true;
			Coco.GetComponent<Rigidbody> ().isKinematic = true;
			Invoke ("t1", 2f);

		}

	}
	void t1(){
		
		Coco.SetActive(false);
	}
}
