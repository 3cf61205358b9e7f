/// <summary>
/// Each frame, if the object's y is below 9, moves it to (0, 10, 0) and resets its rotation to
/// identity by zeroing x, y and z and setting w to 1.
/// </summary>
public class CeilingReset : UnityEngine.MonoBehaviour
{
	public void Update ()
	{
		// A y of 9 or more is left alone. Placing the object at 10 lifts it above the threshold,
		// so one drop below 9 triggers one reset.
		if (!(this.transform.position.y >= 9)) {
			UnityEngine.Vector3 heightPosition = this.transform.position;
			heightPosition.y = 10;
			this.transform.position = heightPosition;
			UnityEngine.Vector3 xPosition = this.transform.position;
			xPosition.x = 0;
			this.transform.position = xPosition;
			UnityEngine.Vector3 zPosition = this.transform.position;
			zPosition.z = 0;
			this.transform.position = zPosition;
			UnityEngine.Quaternion yRotation = this.transform.rotation;
			yRotation.y = 0;
			this.transform.rotation = yRotation;
			UnityEngine.Quaternion xRotation = this.transform.rotation;
			xRotation.x = 0;
			this.transform.rotation = xRotation;
			UnityEngine.Quaternion zRotation = this.transform.rotation;
			zRotation.z = 0;
			zRotation.w = 1;
			this.transform.rotation = zRotation;
		}
	}
}
