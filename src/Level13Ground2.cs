using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Scores a PineApple-tagged hit: the first adds 0.4 to the fruit fill. Both pineapple objects use
/// Animators; the whole one stops, the crash one starts, and the body freezes before hiding two
/// seconds later.
/// </summary>
public class Level13Ground2 : MonoBehaviour {

	public GameObject PineApple;
	public GameObject PineAppleCrash;
	public Image fruit;
	private bool OnlyOnce;
	

	void Start () {
		OnlyOnce = true;
	}
	void OnCollisionEnter(Collision otherObj){
		
		if (otherObj.gameObject.tag == "PineApple"){
			
			if (OnlyOnce){
				fruit.fillAmount += 0.4f;
				OnlyOnce = false;
			}
			PineApple.GetComponent<Animator>().enabled = false;
			PineAppleCrash.GetComponent<Animator> ().enabled = true;
			
			PineApple.GetComponent<Rigidbody>().isKinematic = true;
			
			Invoke ("t1", 2f);
		}
	}
	void t1(){
		PineApple.SetActive (false);
	}
}
