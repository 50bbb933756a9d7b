/*
 * Eases this object toward a moving target each physics step, and back to its start once the
 * target's Rigidbody comes to rest. It never goes left of or below the start point and keeps its
 * start depth.
 */
using UnityEngine;

public class FollowTarget : MonoBehaviour
{

    public GameObject targetObject;
    Vector3 initialPosition;
    public GameObject ground;
    public Vector3 groundPosition;
    public float easing = 0.05f;

    void Start()
    {
        initialPosition = transform.position;
        groundPosition = ground.transform.position;
    }

    // Follow.
    void FixedUpdate()
    {
        if (targetObject != null)
        {

            // Speeds under 0.01 count as at rest; dropping the reference sends the object home
            // from now on.
            if (targetObject.GetComponent<Rigidbody>().velocity.magnitude < 0.01)
            {
                targetObject = null;
            }
        }
        // Determine the target position.
        Vector3 targetPosition;
        if (targetObject == null)
        {
            targetPosition = initialPosition;
        }
        else
        {
            targetPosition = targetObject.transform.position;
        }

        // Apply easing.
        Vector3 easingPosition = Vector3.Lerp(
            transform.position, targetPosition, easing);

        // With easing 0.05, moving from x=0 toward x=10, this step lands at x=0.5.
        if (easingPosition.x < initialPosition.x)
        {
            easingPosition.x = initialPosition.x;
        }
        if (easingPosition.y < initialPosition.y)
        {
            easingPosition.y = initialPosition.y;
        }


        easingPosition.z = initialPosition.z;

        transform.position = easingPosition;
    }
}
