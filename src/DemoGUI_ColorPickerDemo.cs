/*
 * Draws two small text labels near the top-right corner on every GUI pass.
 */
using UnityEngine;

public class DemoGUI_ColorPickerDemo : MonoBehaviour {

	
	void Start () {

	}
	

	void OnGUI() {
		// A copy of the skin's label style, so setting the font size leaves the shared skin
		// unchanged.
		GUIStyle ss = new GUIStyle(GUI.skin.label);
		ss.fontSize = 12;	
		
		GUI.Label(new Rect(Screen.width - 180, 10, 180, 80), "Copyright (C) Alex Doe", ss);
		GUI.Label(new Rect(Screen.width - 180, 30, 180, 80), "Website http://colorpicker.example", ss);
	}
}
