/*
 * On a "Coconut"-tagged collision, adds 0.4 to the fill bar only the first time, hands animation
 * to the crash object and disables the coconut two seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level9Ground2 : MonoBehaviour
{
	public GameObject Coco;
	public GameObject CocoCrash;
	
	public Image fruit;

	bool OnlyOnce;


	// Use this for initialization
	void Start ()
	{
		OnlyOnce = true;
	}

	void OnCollisionEnter (Collision otherObj)
	{
	
		if (otherObj.gameObject.tag == "Coconut") {
		
			if (OnlyOnce) {		
				fruit.fillAmount = fruit.fillAmount + 0.4f;
				OnlyOnce = false;
			}
		
			Coco.GetComponent<Animator> ().enabled = false;
			CocoCrash.GetComponent<Animator> ().enabled = true;
			Coco.GetComponent<Rigidbody> ().isKinematic = true;
			// Every matching hit schedules its own t1 call.
			Invoke ("t1", 2f);
		}
	
	
	}

	void t1 ()
	{
		Coco.SetActive (false);
	
	}

}
