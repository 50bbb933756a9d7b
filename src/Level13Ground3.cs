using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Scores a Bangon hit at 0.2 of fill, counted once. Bangon's Animation stops, its crash Animation
/// starts, the body turns kinematic, and the object hides two seconds later.
/// </summary>
public class Level13Ground3 : MonoBehaviour {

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
				fruit.fillAmount += 0.2f;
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
