/*
 * Every LateUpdate, moves this object to the target's position plus a fixed offset.
 */
using UnityEngine;
public class CameraFollow : MonoBehaviour
{
    public Transform target;
    public Vector3 offset;
    public float smoothSpeed = 0.125f;

    private void LateUpdate()
    {
        transform.position = target.position + offset;
    }
}
