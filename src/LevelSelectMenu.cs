/*
 * Level-select screen drawn with immediate-mode GUI while window is 0. Awake finds the scene's
 * BrainScript once. Each OnGUI pass draws a full-screen background, then rescales the GUI matrix
 * so that the buttons, laid out for 480x320, stretch to the real screen. The back button loads
 * scene index 1. The first map sets theBrain.type to 1 and loads scene 3. The second opens an
 * external store URL and then also loads scene 3.
 */
using System;
public class LevelSelectMenu : UnityEngine.MonoBehaviour
{
	private BrainScript theBrain;
	public UnityEngine.GUIStyle BackgroundStyle;
	public UnityEngine.GUIStyle Map1Style;
	public UnityEngine.GUIStyle Map2Style;
	public UnityEngine.GUIStyle back;
	public UnityEngine.GUIStyle coming;
	public int window = 0;
	public UnityEngine.GUISkin skin;
	public void Awake ()
	{
		// theBrain must be found here, or pressing the first map button dereferences null.
		theBrain = ((BrainScript)(global::UnityEngine.Object.FindObjectOfType(typeof(BrainScript))));
	}
	public void OnGUI ()
	{
		global::UnityEngine.GUI.skin = skin;
		if (window == 0) {
			// Sized from Screen.width and height, while the buttons below use the 480x320 layout.
			global::UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, global::UnityEngine.Screen.width, global::UnityEngine.Screen.height), string.Empty, BackgroundStyle);
		}
		if (window == 0) {
			AutoResize(480, 320);
			if (global::UnityEngine.GUI.Button(new UnityEngine.Rect(12, 285, 75, 25), string.Empty, back)) {
				global::UnityEngine.Application.LoadLevel(1);
			}
			if (global::UnityEngine.GUI.Button(new UnityEngine.Rect(30, 68, 195, 210), string.Empty, Map1Style)) {
				theBrain.type = 1;
				global::UnityEngine.Application.LoadLevel(3);
			}
			if (global::UnityEngine.GUI.Button(new UnityEngine.Rect(255, 68, 195, 210), string.Empty, Map2Style)) {
				global::UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.ObreRen.MaximumRacingHD3d&hl=en");
				global::UnityEngine.Application.LoadLevel(3);
			}
		}
	}
	/// <summary>
	/// Stretches GUI coordinates so a layout of screenWidth x screenHeight fills the screen. A
	/// 960x640 screen with 480x320 gives a scale of (2, 2). The design size is parsed as a float so
	/// the division keeps fractions.
	/// </summary>
	public static void AutoResize (int screenWidth, int screenHeight)
	{
		UnityEngine.Vector2 resizeRatio = new UnityEngine.Vector2(global::UnityEngine.Screen.width / global::UnityScript.Lang.UnityBuiltins.parseFloat(screenWidth), global::UnityEngine.Screen.height / global::UnityScript.Lang.UnityBuiltins.parseFloat(screenHeight));
		global::UnityEngine.GUI.matrix = global::UnityEngine.Matrix4x4.TRS(global::UnityEngine.Vector3.zero, global::UnityEngine.Quaternion.identity, new UnityEngine.Vector3(resizeRatio.x, resizeRatio.y, 1));
	}
}
