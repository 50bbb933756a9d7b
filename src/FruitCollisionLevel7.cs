/*
 * On each hit by a Player-tagged object, swaps the following TargetCamera for EndCamera, then
 * restores TreeCamera after 0.1 seconds and TargetCamera after 3 seconds.
 */
using UnityEngine;

public class FruitCollisionLevel7 : MonoBehaviour
{
public GameObject TargetCamera;
	public GameObject EndCamera;
	public GameObject TreeCamera;

	bool p1=false, p2=false, CamOff;

	void OnCollisionEnter (Collision otherObj)
	{
		if (otherObj.gameObject.tag == "Player") {
			TargetCamera.GetComponent <FollowTarget> ().enabled = false;
			TargetCamera.SetActive (false);
			p2 = true;
			if (p1) {
				if (p2) {
					CamOff = true;
					p2 = false;
				}
				p1 = false;
			}

			EndCamera.SetActive (true);
			TreeCamera.SetActive (false);
			// Earlier pending calls are not cancelled, so two hits within 3 seconds each queue
			// their own t1.
			Invoke ("t1", 3);
			Invoke ("t2", 0.1f);

		}
	}

	void t1()
	{
		EndCamera.SetActive (false);
		TargetCamera.SetActive (true);
		p1 = true;
		TargetCamera.GetComponent <FollowTarget> ().enabled = true;
	}

	void t2()
	{
		TreeCamera.SetActive (true);
	}

	void Update ()
	{
		if (CamOff) {
			TargetCamera.SetActive (false);
		}
	}

}
