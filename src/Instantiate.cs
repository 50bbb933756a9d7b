using UnityEngine;

/// <summary>
/// Each Cloud-tagged trigger entry spawns a new Environment copy at Point's position and rotation,
/// with no limit on how many.
/// </summary>
public class Instantiate : MonoBehaviour {

	public GameObject Point;
	public GameObject Environment;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter (Collider col){
		if (col.gameObject.tag == "Cloud") {
				Instantiate(Environment , Point.transform.position , Point.transform.rotation); 
		}
	}
}
