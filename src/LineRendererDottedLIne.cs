/*
 * Configures its LineRenderer once in Awake: texture offset from time since level load, horizontal
 * tiling by newPosition's length, and point 0 at newPosition.
 */
using UnityEngine;

public class LineRendererDottedLIne : MonoBehaviour {
    
    private LineRenderer line;
    public Vector2 newPosition;
    // Use this for initialization
    void Awake () {
        line = GetComponent<LineRenderer>();
        line.material.SetTextureOffset("_MainTex" , new Vector2(Time.timeSinceLevelLoad * 4, 0));
        // For newPosition (3, 4), the length is 5, so the texture repeats 5 times.
        line.material.SetTextureScale("_MainTex", new Vector2(newPosition.magnitude, 1));
        line.SetPosition(0, newPosition);
    }
    
    // Update is called once per frame
    void Update () {
    
    }
}
