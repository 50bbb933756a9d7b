/*
 * When the player lands, the collision sets Only; the next Update hides Apple2dummy and G1 and
 * starts an Invoke chain. Three seconds later t1 plays the Apple2 animator, then t2 shows Ground3,
 * and finally t3 restores G1, sets BallShoot.BallCount and hides Ground22.
 */
using UnityEngine;

public class Ground2 : MonoBehaviour {


	private bool Only;

	public GameObject Ground22;
	public GameObject Ground3;
	public GameObject Apple2;
	public GameObject Apple2dummy;

	public GameObject DummyBall;
	
	public GameObject G1;


	// Use this for initialization
	void Start () {

		Only = false;

		Invoke ("t4", 0.9f);
	}
	
	void t4 (){
		DummyBall.SetActive (true);
	}
	void OnCollisionEnter(Collision otherObj){
		if (otherObj.gameObject.tag=="Player") {
			Only = true;
			
			DummyBall.SetActive (false);
		}
	}
	void Update () {
		if (Only==true) {
			Apple2dummy.SetActive (false);
			G1.SetActive (false);
			Invoke ("t1", 3f);
			// Clearing the flag in the same frame schedules the chain once per landing instead of
			// once per frame.
			Only = false;
		}
	
	}

	void t1(){
		Invoke ("t2", 1f);
		
		Apple2.GetComponent<Animator> ().enabled = true;
	}

	void t2(){
		DummyBall.SetActive (true);
		Apple2.SetActive (false);
		Ground3.SetActive (true);
		Invoke ("t3",0.1f);

	}

	void t3(){

		G1.SetActive (true);
		BallShoot.BallCount = true;
		Ground22.SetActive (false);


	}
}
