/*
 * Scores an orange hit for only 0.2 of fill, and only the first time. The orange's Animation
 * stops, the crash Animator plays, it freezes in place, and it hides after two seconds.
 */
using UnityEngine;
using UnityEngine.UI;
public class Level13Ground : MonoBehaviour {

	public GameObject orange;
	public GameObject orangeCrash;
	public Image fruit;
	private bool OnlyOnce;

	void Start () {
		OnlyOnce = true;
	}
	void OnCollisionEnter(Collision otherObj){
		
		if (otherObj.gameObject.tag == "Orange"){
			
			if (OnlyOnce){
				fruit.fillAmount += 0.2f;
				OnlyOnce = false;
			}
			orange.GetComponent<Animation>().enabled = false;
			orangeCrash.GetComponent<Animator> ().enabled = true;
			
			orange.GetComponent<Rigidbody>().isKinematic = true;
			
			Invoke ("t1", 2f);
		}
	}
	void t1(){
		orange.SetActive (false);
	}
}
