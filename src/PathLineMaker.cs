/*
 * Draws the trail of the follower's current target: each physics step it appends the target's
 * position to this LineRenderer, skipping moves under 0.1 units, and Clear hides the line and
 * drops every point.
 */
using UnityEngine;
using System.Collections.Generic;

public class PathLineMaker : MonoBehaviour {
    private LineRenderer path;
    private GameObject targetObject;
    private List<Vector3> pointList;

    public GameObject follower;
    private float minDistance = 0.1f;

    // Use this for initialization
    void Start () {
        path = GetComponent<LineRenderer>();
        path.enabled = false;
        pointList = new List<Vector3>();
    }

    void FixedUpdate()
    {
        // Re-read every step, so after Clear a still-set target restarts the line at once.
        targetObject = follower.GetComponent<FollowTarget>().targetObject;
        if (targetObject == null) {
            return;
        }

        Vector3 currPos = targetObject.transform.position;
        // Example: with last point (0,0,0), a target at (0.05,0,0) is skipped; at (0.12,0,0) it is
        // added.
        if (pointList.Count > 0 && (currPos - pointList[pointList.Count - 1]).magnitude < minDistance) {
            return;
        }
        
        pointList.Add(currPos);

        path.enabled = true;
        path.SetVertexCount(pointList.Count);
        path.SetPosition(pointList.Count - 1, currPos);
    }


    public void Clear() {
        targetObject = null;
        path.enabled = false;
        pointList.Clear();
    }
}
