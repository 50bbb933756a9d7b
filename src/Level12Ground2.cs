/*
 * Scores a coconut hit: the first adds 0.4 to the fruit fill. The coconut's Animator stops, the
 * crash Animator starts, it turns kinematic, and it hides two seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
public class Level12Ground2 : MonoBehaviour {

	public GameObject Coco;
	public GameObject CocoCrash;
	public Image fruit;
	private bool OnlyOnce;
	
	void Start () {
		OnlyOnce = true;
	}
	
	void OnCollisionEnter(Collision otherObj){
		
		if (otherObj.gameObject.tag == "Coconut"){
			
			if (OnlyOnce){
				fruit.fillAmount += 0.4f;
				OnlyOnce = false;
			}

			Coco.GetComponent<Animator>().enabled = false;
			CocoCrash.GetComponent<Animator> ().enabled = true;
			
			Coco.GetComponent<Rigidbody>().isKinematic = true;
			
			Invoke ("t1", 2f);
		}
	}
	void t1(){
		Coco.SetActive (false);
	}
}
