/*
 * Five seconds after start, turns on p2, p3, A2 and A3 and enables A2's Animator; it then shows G1
 * at +1 s and hides p2 at +1.1 s.
 */
using UnityEngine;

public class ChanceLevel1_2 : MonoBehaviour 
{
	public GameObject p2;
	public GameObject p3;


	public GameObject A2;
	public GameObject A3;

	public GameObject G1;
	
	// Use this for initialization
	void Start()
	{
		Invoke ("t0", 5F);
	}
	void t0()
	{
		p2.SetActive (true);
		p3.SetActive (true);
		A2.SetActive (true);
		A3.SetActive (true);
		A2.GetComponent<Animator>().enabled=true;

		Invoke ("t1", 1);
		Invoke ("t2", 1.1f);
	}
	void t1()
	{
		G1.SetActive (true);
		
	}
	void t2()
	{
		p2.SetActive (false);
		
	}
	
}
