/*
 * While a Player-tagged collider stays inside, the BoxCollider is disabled; on exit it is enabled
 * again as a solid, non-trigger collider.
 */
using UnityEngine;

public class CheckPlayer : MonoBehaviour 
{

	void OnTriggerStay (Collider col)
	{
		if (col.gameObject.tag == "Player") 
		{
			GetComponent<BoxCollider>().enabled = false;	
		}
	}

	void OnTriggerExit (Collider col)
	{
		if (col.gameObject.tag == "Player") 
		{
			GetComponent<BoxCollider>().enabled = true;	
			GetComponent<BoxCollider>().isTrigger = false;	
		}
	}
}
