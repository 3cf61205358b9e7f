// A stand-in for the Unity engine, not Unity itself: colliders, wheels, rigid bodies and sound as the
// scripts in src/ call them. Physics is not simulated; the ground is the plane y = 0.
using System;
using System.Globalization;

namespace UnityEngine
{
	public class Collider : Component
	{
	}

	public class WheelCollider : Collider
	{
		public float radius, suspensionDistance, steerAngle, rpm;
		public Vector3 center;
		// Set by the host: nothing here computes it.
		public float sidewaysSlip;

		public bool GetGroundHit(out WheelHit hit)
		{
			bool grounded = Physics.Raycast(transform.TransformPoint(center), -transform.up, out RaycastHit ground, suspensionDistance + radius);
			hit = grounded ? new WheelHit { point = ground.point, sidewaysSlip = sidewaysSlip } : default(WheelHit);
			return grounded;
		}
	}

	public struct WheelHit
	{
		public Vector3 point;
		public float sidewaysSlip;
	}

	public struct RaycastHit
	{
		public Vector3 point;
	}

	public static class Physics
	{
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			float along = -origin.y / direction.y;
			float length = (float)Math.Sqrt(direction.x * direction.x + direction.y * direction.y + direction.z * direction.z);
			bool hit = along >= 0 && along * length <= distance;
			hitInfo = hit ? new RaycastHit { point = origin + direction * along } : default(RaycastHit);
			return hit;
		}
	}

	public class Rigidbody : Component
	{
		// What AddForceAtPosition has added up, for the host to read.
		public Vector3 force, torque;

		public void AddForceAtPosition(Vector3 force, Vector3 position)
		{
			Vector3 arm = position - transform.position;
			this.force = this.force + force;
			torque = torque + new Vector3(arm.y * force.z - arm.z * force.y, arm.z * force.x - arm.x * force.z, arm.x * force.y - arm.y * force.x);
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			Host.Print("sound " + clip.name + " " + volumeScale.ToString(CultureInfo.InvariantCulture));
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
