/*
 * Reacts to a collision with a Player-tagged object by scheduling a delayed Invoke two seconds
 * later.
 */
using UnityEngine;

public class Chance10 : MonoBehaviour {

	public GameObject A1;
	public GameObject A2;
	public GameObject A3;
	public GameObject A4;
	public GameObject A5;
	public GameObject A6;
	public GameObject A7;
	public GameObject A8;
	public GameObject A9;
	public GameObject A10;

	void Start () {
	}
	void OnCollisionEnter(Collision otherObj)
	{
		// The tag comparison is exact and case-sensitive.
		if (otherObj.gameObject.tag == "Player") 						
		{
			Invoke("",2.0f);
		}
	}
	
		
	// Update is called once per frame
	void Update () {
	
	}
}
