using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Scores a coconut hit at 0.3 of fill, first hit only. The coconut's Animator stops, the crash
/// Animator starts, its body freezes, and it hides after two seconds.
/// </summary>
public class Level14Ground : MonoBehaviour {

	public GameObject Coco;
	public GameObject CocoCrash;
	public Image fruit;
	private bool OnlyOnce;

	void Start () {
		OnlyOnce = true;
	}
	void OnCollisionEnter(Collision otherObj){
		
		if (otherObj.gameObject.tag == "Coconut"){

			if (OnlyOnce){
				fruit.fillAmount += 0.3f;
				OnlyOnce = false;
			}

			Coco.GetComponent<Animator>().enabled = false;
			CocoCrash.GetComponent<Animator> ().enabled = true;
			
			Coco.GetComponent<Rigidbody>().isKinematic = true;
			
			Invoke ("t1", 2f);
		}
	}
	void t1(){
		Coco.SetActive (false);
	}
}
