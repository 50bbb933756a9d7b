/*
 * Start and Update are empty, so this component has no runtime effect.
 */
using UnityEngine;

public class Level11Ground : MonoBehaviour {
	
	
	void Start () {
	}
	
	void Update () {
	
	}
}
