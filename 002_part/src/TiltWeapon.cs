using System;
using ControlFreak2;
using UnityEngine;

[Serializable]
public partial class TiltWeapon : MonoBehaviour
{
    public float smooth;
    public float tiltAngle;
    public bool on;

    public TiltWeapon()
    {
        smooth = 4f;
        tiltAngle = 5f;
    }

    public virtual void Update()
    {
        // Stops all tilting while the cursor is unlocked, freezing the weapon's current rotation.
        if (CFCursor.lockState == CursorLockMode.None)
            return;
        if (on)
        {
            // Negated so the tilt leans against the horizontal look; with tiltAngle 5, an axis of
            // 1 gives minus five degrees on both y and z, beside the pitch from the vertical look.
            var lean = -CF2Input.GetAxis("Mouse X") * tiltAngle;
            var target = Quaternion.Euler(CF2Input.GetAxis("Mouse Y") * tiltAngle, lean, lean);
            // Slerp factor is delta times smooth, about 0.067 at 60 frames per second, easing
            // toward the target.
            transform.localRotation = Quaternion.Slerp(transform.localRotation, target,
                Time.deltaTime * smooth);
        }
        else
        {
            transform.localRotation = Quaternion.Slerp(transform.localRotation, Quaternion.identity,
                Time.deltaTime * smooth);
        }

        // This second blend pulls toward the same pitch, yaw and roll, so neither undoes the other.
        if (on)
        {
            var lean = -CF2Input.GetAxis("Mouse X") * tiltAngle;
            var target = Quaternion.Euler(CF2Input.GetAxis("Mouse Y") * tiltAngle, lean, lean);
            transform.localRotation = Quaternion.Slerp(transform.localRotation, target,
                Time.deltaTime * smooth);
        }
        else
        {
            transform.localRotation = Quaternion.Slerp(transform.localRotation, Quaternion.identity,
                Time.deltaTime * smooth);
        }
    }

    public virtual void Main()
    {
    }
}
