using UnityEngine;

public class ObjectColor : MonoBehaviour {

	
	void OnSetColor(Color color) {
		// The renderer's own copy of the shared material, made on first use, so that other renderers
		// using it keep their colour.
		GetComponent<Renderer>().material.color = color;
	}
	
	
	void OnGetColor(ColorPicker picker) {
		picker.NotifyColor(GetComponent<Renderer>().material.color);
	}
}
