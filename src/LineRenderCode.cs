/*
 * Stretches lines f and b from their own positions, captured once in Start, to this object's
 * position each frame, on the Foreground layer at order 4; f1 and b1 are hidden once the static
 * Lastic is true.
 */
using UnityEngine;
public class LineRenderCode : MonoBehaviour {
    public LineRenderer f;
    public LineRenderer b;

    public GameObject f1;
    public GameObject b1;
    /// <summary>
    /// Separate from LRFixedCode.Lastic; being static, it is shared by all instances, and each
    /// Start resets it to false for every one of them.
    /// </summary>
    public static bool Lastic;
    // Use this for initialization
    void Start () {
        LineRendererSetup();
        Lastic = false;

    }
    
    void LineRendererSetup()
    {
        f.SetPosition(0, f.transform.position);
        b.SetPosition(0, b.transform.position);
        f.sortingLayerName = "Foreground";
        b.sortingLayerName = "Foreground";

        f.sortingOrder = 4;
        b.sortingOrder = 4;
    }

    void Update ()
    {
        LineRendererUpdate();
        if (Lastic) {
            f1.SetActive (false);
			b1.SetActive (false);

        }
        
    }

    void LineRendererUpdate()
    {
        Vector3 vpos = transform.position;
        f.SetPosition (1,vpos);
        b.SetPosition(1, vpos );

        
    }

}
