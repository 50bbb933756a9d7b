/*
 * Each frame moves point 1 of line renderers f and b to this object's position, drawn on the
 * Foreground sorting layer at order 4; once the static Lastic is true, f1 and b1 are hidden.
 */
using UnityEngine;

public class LRFixedCode : MonoBehaviour 
{
    public LineRenderer f;
    public LineRenderer b;

    public GameObject f1;
    public GameObject b1;
    public static bool Lastic;

	// Use this for initialization
	void Start () 
	{
        LineRendererSetup();
        Lastic = false;
    }
    void LineRendererSetup()
    {
        f.sortingLayerName = "Foreground";
        b.sortingLayerName = "Foreground";

        f.sortingOrder = 4;
        b.sortingOrder = 4;
    }
    void Update()
    {
        LineRendererUpdate();
        if (Lastic)
        {
            f1.SetActive(false);
            b1.SetActive(false);

        }
    }

    void LineRendererUpdate()
    {
        // Point 0 is never written here, so each line keeps whatever start point its renderer
        // already has.
        Vector3 vpos = transform.position;
        f.SetPosition(1, vpos);
        b.SetPosition(1, vpos);
    }
}
