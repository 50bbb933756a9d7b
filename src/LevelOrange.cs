using UnityEngine;

/// <summary>
/// Empty behaviour; attaching it adds no effect to the scene.
/// </summary>
public class LevelOrange : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
