/*
 * On start, turns on the three p objects and the three A objects and enables A1's Animator, then
 * shows G1 after one second.
 */
using UnityEngine;

public class ChanceLevel1 : MonoBehaviour 
{

	public GameObject p1;
	public GameObject p2;
	public GameObject p3;

	public GameObject A1;
	public GameObject A2;
	public GameObject A3;

	public GameObject G1;
	
	// Use this for initialization
	void Start () 
	{
		p1.SetActive (true);
		p2.SetActive (true);
		p3.SetActive (true);

		A1.SetActive (true);
		A2.SetActive (true);
		A3.SetActive (true);
		A1.GetComponent<Animator>().enabled=true;

		// The 0.1 s gap makes G1 appear just before p1 is hidden.
		Invoke ("t1", 1);
		Invoke ("t2", 1.1f);
	
	}
	void t1()
	{
		G1.SetActive (true);
	
	}
	void t2()
	{
		p1.SetActive (false);
	
	}
	
}
