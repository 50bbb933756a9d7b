/*
 * Sets or reports the _TintColor of the particle system renderer's material when the colour
 * messages arrive.
 */
using UnityEngine;

public class PSColor : MonoBehaviour {

	
	void OnSetColor(Color color) {
		GetComponent<ParticleSystem>().GetComponent<Renderer>().material.SetColor("_TintColor", color);
	}
	
	
	void OnGetColor(ColorPicker picker) {
		picker.NotifyColor(GetComponent<ParticleSystem>().GetComponent<Renderer>().material.GetColor("_TintColor"));
	}
}
