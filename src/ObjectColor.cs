using UnityEngine;

public class ObjectColor : MonoBehaviour {

	
	void OnSetColor(Color color) {
		// Copies the shared material so that other renderers using it keep their colour.
		Material material = new Material(GetComponent<Renderer>().sharedMaterial);
		material.color = color;
		GetComponent<Renderer>().material = material;
	}
	
	
	void OnGetColor(ColorPicker picker) {
		picker.NotifyColor(GetComponent<Renderer>().material.color);
	}
}
