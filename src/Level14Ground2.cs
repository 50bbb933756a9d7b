using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Scores a WMelon-tagged hit at 0.3 of fill, first hit only. The melon's Animation stops, the
/// crash Animation plays, physics freezes it, and it hides two seconds later.
/// </summary>
public class Level14Ground2 : MonoBehaviour {

	public GameObject WaterMelon;
	public GameObject WaterMelonCrash;
	public Image fruit;
	private bool OnlyOnce;
	void Start () {
		OnlyOnce = true;
	}
	void OnCollisionEnter(Collision otherObj){
		
		if (otherObj.gameObject.tag == "WMelon"){

			if (OnlyOnce){
				fruit.fillAmount += 0.3f;
				OnlyOnce = false;
			}

			WaterMelon.GetComponent<Animation>().enabled = false;
			WaterMelonCrash.GetComponent<Animation> ().enabled = true;
			
			WaterMelon.GetComponent<Rigidbody>().isKinematic = true;
			
			Invoke ("t1", 2f);
		}
	}
	void t1(){
		WaterMelon.SetActive (false);
	}
}
