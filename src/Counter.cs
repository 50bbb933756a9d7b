/*
 * One second after a Player-tagged collider enters, sets static Apple; the next Update on any
 * instance clears it, shows c2 and hides c1.
 */
using UnityEngine;
using UnityEngine.UI;
public class Counter : MonoBehaviour {
	public GameObject c1;
	public GameObject c2;
	public static bool Apple;
	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Player") 				
		{
			Invoke("t1",1);				
		}
	}
	void t1()
	{
		Apple = true;
	}
	void Update () {
		if (Apple) {
			c2.SetActive (true);
			c1.SetActive (false);
			Apple = false;
				}


	}

}
