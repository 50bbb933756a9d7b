/*
 * Scores a Bangon-tagged hit: the first adds 0.4 to the fruit fill, which Image keeps within 0 to
 * 1. Bangon's Animation stops, its crash Animation plays, and it freezes, then hides two seconds
 * later.
 */
using UnityEngine;
using UnityEngine.UI;
public class Level12Ground : MonoBehaviour {
	public GameObject Bangon;
	public GameObject BangonCrash;
	public Image fruit;
	private bool OnlyOnce;
	
	void Start () {
		
		OnlyOnce = true;
	}
	
	void OnCollisionEnter(Collision otherObj){
		
		if (otherObj.gameObject.tag == "Bangon"){
			
			if (OnlyOnce){
				fruit.fillAmount += 0.4f;
				OnlyOnce = false;
			}
			Bangon.GetComponent<Animation>().enabled = false;
			BangonCrash.GetComponent<Animation> ().enabled = true;
			
			Bangon.GetComponent<Rigidbody>().isKinematic = true;
			
			Invoke ("t1", 2f);
		}
	}
	void t1(){
		Bangon.SetActive (false);
	}
}
