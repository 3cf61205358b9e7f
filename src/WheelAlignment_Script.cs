/*
 * Drives a wheel model from its WheelCollider each frame in the same way as WheelAlignScript, but
 * keeps RotationValue private and spawns the slip prefab only above a sideways slip of 2.0.
 */
using System;

[Serializable]
public class WheelAlignment_Script : UnityEngine.MonoBehaviour
{
    public UnityEngine.WheelCollider CorrespondingCollider;
    public UnityEngine.GameObject SlipPrefab;
    private float RotationValue = 0;
    public virtual void Update()
    {
        UnityEngine.RaycastHit hit;
        var lp = this.CorrespondingCollider.transform.TransformPoint(this.CorrespondingCollider.center);
        if (UnityEngine.Physics.Raycast(lp, -this.CorrespondingCollider.transform.up, out hit, this.CorrespondingCollider.suspensionDistance + this.CorrespondingCollider.radius))
        {
            this.transform.position = hit.point + (this.CorrespondingCollider.transform.up * this.CorrespondingCollider.radius);
        }
        else
        {
            // With no ground within reach, the model hangs at full suspension extension below the
            // collider's center.
            this.transform.position = lp - (this.CorrespondingCollider.transform.up * this.CorrespondingCollider.suspensionDistance);
        }
        // Pitch is the accumulated spin and yaw is the steer angle, both applied on top of the
        // collider's own rotation.
        this.transform.rotation = this.CorrespondingCollider.transform.rotation * UnityEngine.Quaternion.Euler(this.RotationValue, this.CorrespondingCollider.steerAngle, 0);
        this.RotationValue += this.CorrespondingCollider.rpm * 6 * UnityEngine.Time.deltaTime;
        UnityEngine.WheelHit CorrespondingGroundHit;
        this.CorrespondingCollider.GetGroundHit(out CorrespondingGroundHit);
        // Slip is compared by magnitude, so sliding either way counts. A prefab is instantiated on
        // each frame that it exceeds 2.0.
        if (UnityEngine.Mathf.Abs(CorrespondingGroundHit.sidewaysSlip) > 2.0f)
        {
            if (this.SlipPrefab)
                UnityEngine.Object.Instantiate(this.SlipPrefab, CorrespondingGroundHit.point, UnityEngine.Quaternion.identity);
        };
    }
    public virtual void Main()
    {
    }
}
