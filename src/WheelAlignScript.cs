/*
 * Keeps a visible wheel model in step with a WheelCollider every frame. It places the model where
 * the wheel meets the ground, or at full suspension drop. It then turns the model for steering and
 * spin, and spawns a slip prefab at the contact point when sideways slip is high.
 */
using System;

[Serializable]
public class WheelAlignScript : UnityEngine.MonoBehaviour
{
    public UnityEngine.WheelCollider CorrespondingCollider;
    public UnityEngine.GameObject SlipPrefab;
    public float RotationValue = 0;
    public virtual void Update()
    {
        UnityEngine.RaycastHit hit = default(UnityEngine.RaycastHit);
        UnityEngine.Vector3 lp = this.CorrespondingCollider.transform.TransformPoint(this.CorrespondingCollider.center);
        // The ray runs from the collider's center down its up axis, as far as suspension travel
        // plus radius. A hit puts the wheel's center one radius above the hit point.
        if (UnityEngine.Physics.Raycast(lp, -this.CorrespondingCollider.transform.up, 
                    out  hit, this.CorrespondingCollider.suspensionDistance + this.CorrespondingCollider.radius))
            this.transform.position = hit.point + (this.CorrespondingCollider.transform.up * this.CorrespondingCollider.radius);
        else
            this.transform.position = lp - (this.CorrespondingCollider.transform.up * this.CorrespondingCollider.suspensionDistance);
        this.transform.rotation = this.CorrespondingCollider.transform.rotation * UnityEngine.Quaternion.Euler(this.RotationValue,this.CorrespondingCollider.steerAngle,0);
        // rpm times 6 gives degrees per second (360 degrees over 60 seconds), so 100 rpm adds 600
        // degrees each second.
        this.RotationValue += this.CorrespondingCollider.rpm * 6 * UnityEngine.Time.deltaTime;
        UnityEngine.WheelHit CorrespondingGroundHit = default(UnityEngine.WheelHit);
        this.CorrespondingCollider.GetGroundHit(out  CorrespondingGroundHit);
        // A new prefab is instantiated on every frame that the slip stays above 1.5.
        if (UnityEngine.Mathf.Abs(CorrespondingGroundHit.sidewaysSlip) > 1.5f)
        {
            if (this.SlipPrefab)
                UnityEngine.GameObject.Instantiate(this.SlipPrefab,CorrespondingGroundHit.point,UnityEngine.Quaternion.identity);
        };
    }
    public virtual void Main()
    {
    }
}
