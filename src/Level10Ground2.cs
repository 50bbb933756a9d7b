using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Same scoring as Level10Ground, but for objects tagged WMelon, with an Animation on the crash
/// object. The first hit adds 0.4 to fill and the melon hides after two seconds.
/// </summary>
public class Level10Ground2 : MonoBehaviour {

	public GameObject WaterMelon;
	public GameObject WaterMelonCrash;
	public Image fruit;
	private bool OnlyOnce;

	
	void Start () {
		OnlyOnce = true;
	}
	void OnCollisionEnter(Collision otherObj){
		
		if (otherObj.gameObject.tag == "WMelon"){
			
			// Only the first hit scores; later hits still restart the crash and schedule another
			// hide.
			if (OnlyOnce){
				fruit.fillAmount += 0.4f;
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
