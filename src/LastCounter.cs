/*
 * One second after the player enters the trigger, the static Apple flag is set. Update then hides
 * c0, c1 and c2, clears the flag, and shows GameOver five seconds later.
 */
using UnityEngine;
using UnityEngine.UI; 
using UnityEngine.Advertisements;
public class LastCounter : MonoBehaviour {

	public GameObject c0;
	public GameObject c1;
	public GameObject c2;

	public GameObject GameOver;

	public static bool Apple;


	void OnTriggerEnter(Collider col){

		if (col.gameObject.tag=="Player") {

			Invoke("t1",1f);

		}

	}

	void t1(){
		Apple = true;
	}

	void Update () {
		if (Apple ==true) {
			c0.SetActive(false);
			c2.SetActive(false);
			c1.SetActive(false);
			Apple = false;

			Invoke("t2",5f);
		}
	}

	void t2(){
		GameOver.SetActive (true);
	}
}
