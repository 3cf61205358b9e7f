public class CeilingReset : UnityEngine.MonoBehaviour
{
	public void Update ()
	{
		if (!(this.transform.position.y >= 9)) {
			int resetHeight = 10;
			UnityEngine.Vector3 heightPosition = this.transform.position;
			heightPosition.y = resetHeight;
			this.transform.position = heightPosition;
			int resetX = 0;
			UnityEngine.Vector3 xPosition = this.transform.position;
			xPosition.x = resetX;
			this.transform.position = xPosition;
			int resetZ = 0;
			UnityEngine.Vector3 zPosition = this.transform.position;
			zPosition.z = resetZ;
			this.transform.position = zPosition;
			int resetRotationY = 0;
			UnityEngine.Quaternion yRotation = this.transform.rotation;
			yRotation.y = resetRotationY;
			this.transform.rotation = yRotation;
			int resetRotationX = 0;
			UnityEngine.Quaternion xRotation = this.transform.rotation;
			xRotation.x = resetRotationX;
			this.transform.rotation = xRotation;
			int resetRotationZ = 0;
			UnityEngine.Quaternion zRotation = this.transform.rotation;
			zRotation.z = resetRotationZ;
			zRotation.w = 1;
			this.transform.rotation = zRotation;
		}
	}
}
