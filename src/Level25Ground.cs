/*
 * Handles a Coconut-tagged hit: 0.2 goes to the fruit bar once, Coco is frozen while CocoCrash's
 * Animator runs, and Coco is hidden after two seconds.
 */
using UnityEngine;

public class Level25Ground : MonoBehaviour {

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
