/*
 * Answers the colour messages by setting or reporting the attached Camera's background colour.
 */
using UnityEngine;

public class CameraBgColor : MonoBehaviour {

	
	void OnSetColor(Color color) {
		GetComponent<Camera>().backgroundColor = color;
	}
	
	
	void OnGetColor(ColorPicker picker) {
		picker.NotifyColor(GetComponent<Camera>().backgroundColor);
	}
}
