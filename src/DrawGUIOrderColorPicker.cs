/*
 * Takes over drawing of ColorPicker components so that their GUI is drawn in a fixed order.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;

public class DrawGUIOrderColorPicker : MonoBehaviour {
	
	public ColorPicker[] colorPicker;
	public bool loadFromScene = true;
	
	List<ColorPicker> mColorPickerList;

	
	void Start () {
		if (loadFromScene) {
			colorPicker = FindObjectsOfType<ColorPicker>();
		}
		mColorPickerList = new List<ColorPicker>();
		mColorPickerList.AddRange(colorPicker);
		// An ascending sort followed by Reverse puts the highest drawOrder first: orders 1, 3, 2
		// become 3, 2, 1.
		mColorPickerList = mColorPickerList.OrderBy(item => item.drawOrder).ToList();
		mColorPickerList.Reverse();
		mColorPickerList.CopyTo(colorPicker);
	
		foreach (ColorPicker picker in mColorPickerList) {
			// Set on every picker before OnGUI runs, since OnGUI calls _DrawGUI for each one
			// itself.
			picker.useExternalDrawer = true;
		}
	}

	void OnGUI() {
		foreach (ColorPicker picker in mColorPickerList) {
			picker._DrawGUI();  
		}
	}
}
