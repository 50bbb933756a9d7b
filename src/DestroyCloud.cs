using UnityEngine;

public class DestroyCloud : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// Drifts right three units per second until a Wall trigger destroys it.
		transform.Translate (3 * Time.deltaTime, 0, 0);
	}
	void OnTriggerEnter (Collider col)
	{
		if (col.gameObject.tag == "Wall") 
		{
			Destroy (gameObject);
		}
	}
}
