/// <summary>
/// Uses the same 66x33 fit as Breake, with integer ratios, then zeroes the transform so that
/// pixelInset alone places the texture at x 10. The inset is set once in Start and is not refreshed
/// if the screen size changes.
/// </summary>
public class GAZ : UnityEngine.MonoBehaviour
{
	public float xpos = 0;
	public int scaledWidth = 0;
	public int scaledHeight = 0;
	public float imageRatio = 0;
	public int originalWidth = 0;
	public int originalHeight = 0;
	public float screenRatio = 0;
	public void Start ()
	{
		ScaleImage();
		// Centred left edge: half the screen width minus half scaledWidth, in integer arithmetic.
		// For an 800-wide screen and a width of 200, this gives 300.
		xpos = (UnityEngine.Screen.width / 2) - (scaledWidth / 2);
		this.transform.position = UnityEngine.Vector3.zero;
		this.transform.localScale = UnityEngine.Vector3.zero;
		// A y of one scaled height plus 25 stacks this image above one of the same size at y 0,
		// such as Breake's, with a 25-pixel gap.
		this.guiTexture.pixelInset = new UnityEngine.Rect(10, 25 + scaledHeight, scaledWidth, scaledHeight);
	}
	public void ScaleImage ()
	{
		originalWidth = 66;
		originalHeight = 33;
		screenRatio = UnityEngine.Screen.width / UnityEngine.Screen.height;
		imageRatio = originalWidth / originalHeight;
		if (imageRatio <= screenRatio) {
			//Image height is going to fill the screen and we'll scale the width accordingly
			scaledHeight = UnityEngine.Screen.height;
			scaledWidth = (int)(scaledHeight * imageRatio);
		} else {
			scaledWidth = (int)(UnityEngine.Screen.width / imageRatio / 2);
			scaledHeight = (int)(scaledWidth / imageRatio);
		}
	}
}
