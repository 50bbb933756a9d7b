using UnityEngine;

public class HappyCode : MonoBehaviour {

	public GameObject H;
	public GameObject S;


	// Use this for initialization
	void Start () {

		H.SetActive (true);
		S.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {

		// Runs every frame, so a fresh t1 is queued each frame; S stays on and H off after the
		// first one fires.
		Invoke ("t1", 3f);
	}

	void t1(){
	
		S.SetActive (true);
		H.SetActive (false);

	}
}
