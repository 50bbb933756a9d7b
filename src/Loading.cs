/*
 * Four seconds after start, loads the MainMenu scene by name through Application.LoadLevel.
 */
using UnityEngine;

public class Loading : MonoBehaviour {

	private bool showstartapp;

	void Start () {

		Invoke ("t1", 4f);

		Invoke ("t2",2.5f);
	}



	void Update () {
	}
	void t1(){
		Application.LoadLevel("MainMenu");
				
	}

	void t2() {
	
			
	}
}
