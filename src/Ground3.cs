/*
 * Runs the same landing sequence as Ground2, started directly from the collision. The apple
 * animates after 3 seconds; a second later it hides, G1 and Ground4 appear and BallShoot.BallCount
 * is set. This ground hides 0.1 seconds after that.
 */
using UnityEngine;

public class Ground3 : MonoBehaviour {


	public GameObject Ground33;
	public GameObject Ground4;
	public GameObject Apple3;
	public GameObject Apple3dummy;
	public GameObject DummyBall;
	
	public GameObject G1;


	void OnCollisionEnter(Collision otherObj){
		if (otherObj.gameObject.tag=="Player") {
			G1.SetActive(false);
			DummyBall.SetActive (false);
			Apple3dummy.SetActive (false);
			Invoke("t1",3f);
		}
	}

	void t1(){
		
		Invoke ("t2", 1f);
		
		Apple3.GetComponent<Animator> ().enabled = true;
		
		// Fires at the same moment as t2, bringing DummyBall back.
		Invoke ("t4", 1f);
	}
	
	void t2(){
		Apple3.SetActive (false);
		G1.SetActive (true);
		BallShoot.BallCount = true;
		Ground4.SetActive (true);
		Invoke ("t3",0.1f);
		
	}
	
	void t3(){
		
		Ground33.SetActive (false);
		
	}
	
	void t4 (){
		DummyBall.SetActive (true);
	}

}
