/*
 * Handles a "PineApple"-tagged object hitting this ground: the fill bar rises by 0.4 once, the
 * crash Animator replaces the fruit's, and the fruit is disabled after two seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level9Ground : MonoBehaviour
{
	public GameObject PApple;
	public GameObject PAppleCrash;
	
	public Image fruit;

	bool OnlyOnce;

	// Use this for initialization
	void Start ()
	{
		OnlyOnce = true;
	}
	
	void OnCollisionEnter (Collision otherObj)
	{
	
		if (otherObj.gameObject.tag == "PineApple") {
		
		
			if (OnlyOnce) {		
				fruit.fillAmount = fruit.fillAmount + 0.4f;
				OnlyOnce = false;
			}		
		
			PApple.GetComponent<Animator> ().enabled = false;
			PAppleCrash.GetComponent<Animator> ().enabled = true;
			// Kinematic stops physics from moving the fruit further.
			PApple.GetComponent<Rigidbody> ().isKinematic = true;
			Invoke ("t1", 2f);
		}
	
	}

	void t1 ()
	{
		PApple.SetActive (false);
	
	}

}
