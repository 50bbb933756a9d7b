using UnityEngine;

/// <summary>
/// Colour picker for the receivers on its GameObject (CameraBgColor, ObjectColor, PSColor). At
/// Start it asks them for their colour; a press inside its area picks the colour under the pointer,
/// hue across and brightness down, and sends it to them as OnSetColor.
/// </summary>
public class ColorPicker : MonoBehaviour {

	public int drawOrder;
	public bool useExternalDrawer;
	public Rect area = new Rect (10, 10, 200, 200);
	Color color;

	void Start () {
		gameObject.SendMessage ("OnGetColor", this);
	}

	public void NotifyColor (Color color) {
		this.color = color;
	}

	void OnGUI () {
		if (!useExternalDrawer) {
			_DrawGUI ();
		}
	}

	/// <summary>
	/// Draws the picking area and, below it, the current colour.
	/// </summary>
	public void _DrawGUI () {
		GUI.Box (area, "");
		Color previous = GUI.color;
		GUI.color = color;
		GUI.Box (new Rect (area.x, area.y + area.height + 4, area.width, 20), "");
		GUI.color = previous;

		// GUI coordinates run down from the top of the screen, the mouse's up from the bottom.
		Vector2 pointer = new Vector2 (Input.mousePosition.x, Screen.height - Input.mousePosition.y);
		if (Input.GetMouseButtonDown (0) && area.Contains (pointer)) {
			color = Color.HSVToRGB ((pointer.x - area.x) / area.width, 1, 1 - (pointer.y - area.y) / area.height);
			gameObject.SendMessage ("OnSetColor", color);
		}
	}
}
