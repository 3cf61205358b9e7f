/// <summary>
/// Applies an anti-roll force to this object's Rigidbody on each physics step. Each grounded
/// wheel's suspension travel is measured from its ground hit. The left minus right difference,
/// times AntiRoll, pushes the two wheel positions in opposite directions along their up axes.
/// </summary>
public class Antiroll_Bar : UnityEngine.MonoBehaviour
{
	public UnityEngine.WheelCollider WheelL;
	public UnityEngine.WheelCollider WheelR;
	public float AntiRoll = 5000;
	public void Update ()
	{
	}
	public void FixedUpdate ()
	{
		UnityEngine.WheelHit hit = default(UnityEngine.WheelHit);
		float travelL = 1;
		float travelR = 1;
		bool groundedL = WheelL.GetGroundHit(out hit);
		// Travel is the depth of the hit below the wheel centre, minus the radius, over
		// suspensionDistance: near 0 when compressed and 1 when extended. An airborne wheel keeps
		// the default 1.
		if (groundedL) travelL = (-WheelL.transform.InverseTransformPoint(hit.point).y - WheelL.radius) / WheelL.suspensionDistance;
		bool groundedR = WheelR.GetGroundHit(out hit);
		if (groundedR) travelR = (-WheelR.transform.InverseTransformPoint(hit.point).y - WheelR.radius) / WheelR.suspensionDistance;
		// For example, travelL 0.2 and travelR 0.6 give -2000, which pushes the left wheel up by
		// 2000 and the right wheel down by 2000.
		float antiRollForce = (travelL - travelR) * AntiRoll;
		if (groundedL) this.rigidbody.AddForceAtPosition(WheelL.transform.up * -antiRollForce, WheelL.transform.position);
		if (groundedR) this.rigidbody.AddForceAtPosition(WheelR.transform.up * antiRollForce, WheelR.transform.position);
	}
}
