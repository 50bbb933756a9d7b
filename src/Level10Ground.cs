/*
 * Scores an orange landing here: the first hit adds 0.4 to the fruit image's fill. The orange's
 * Animation stops, the crash Animator starts, its body turns kinematic, and it hides after two
 * seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level10Ground : MonoBehaviour {
	public GameObject Orange;
	public GameObject OrangeCrash;
	public Image fruit;
	private bool OnlyOnce;

	void Start () {
		
		OnlyOnce = true;
	}
	
	void OnCollisionEnter(Collision otherObj){
		
		if (otherObj.gameObject.tag == "Orange"){
			
			if (OnlyOnce){
				fruit.fillAmount += 0.4f;
				OnlyOnce = false;
			}
			Orange.GetComponent<Animation>().enabled = false;
			OrangeCrash.GetComponent<Animator> ().enabled = true;
			
			Orange.GetComponent<Rigidbody>().isKinematic = true;
			
			Invoke ("t1", 2f);
		}
	}
	void t1(){
		Orange.SetActive (false);
	}
}
