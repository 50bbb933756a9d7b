/*
 * Handles a "YWMelon"-tagged object hitting this ground: the fill bar rises once, the crash
 * animation takes over, and the melon is hidden two seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level8Ground2 : MonoBehaviour
{
	public GameObject YWaterMelon;
	public GameObject YWaterMelonCrash;
	
	public Image fruit;

	bool OnlyOnce;


	// Use this for initialization
	void Start ()
	{
		OnlyOnce = true;
	}

	void OnCollisionEnter (Collision otherObj)
	{
	
		if (otherObj.gameObject.tag == "YWMelon") {
		
			if (OnlyOnce) {		
				// OnlyOnce keeps repeated hits from adding 0.4 again.
				fruit.fillAmount = fruit.fillAmount + 0.4f;
				OnlyOnce = false;
			}
		
			YWaterMelon.GetComponent<Animation> ().enabled = false;
			YWaterMelonCrash.GetComponent<Animation> ().enabled = true;
			YWaterMelon.GetComponent<Rigidbody> ().isKinematic = true;
			Invoke ("t1", 2f);
		}
	
	
	}

	void t1 ()
	{
		YWaterMelon.SetActive (false);
	
	}

}
