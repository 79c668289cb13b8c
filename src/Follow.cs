/*
 * Every frame, in edit mode as well as play mode, places this object at the target's world
 * position plus an offset, and can also copy the target's local rotation with added Euler angles.
 */
using UnityEngine;

[ExecuteInEditMode]
public class Follow : MonoBehaviour
{
    public Transform target;

    [SerializeField]
    private Vector3 offset;

    [SerializeField]
    private bool _isRotation;

    [SerializeField]
    private Vector3 _rotation;
    [SerializeField]
    private bool _isPosition = true;

    void LateUpdate()
    {
        if (target)
        {
            if (_isPosition)
            {
                this.transform.position = target.position + offset;
            }

            if (_isRotation)
            {
                // The angles are added before conversion, so a target yaw of 30 with _rotation (0,
                // 90, 0) gives a yaw of 120.
                this.transform.localRotation = Quaternion.Euler(target.localRotation.eulerAngles + _rotation);
            }
        }
    }
}
