/*
 * Draws a close button on a 480×320 design layout scaled to the real screen, and loads scene index
 * 1 when it is pressed.
 */
using UnityEngine;

[System.Serializable]
public class Freeride : MonoBehaviour {

		public GUIStyle menu;

		public void OnGUI () {

		AutoResize(480, 320);
		if (GUI.Button (new Rect (460, 3, 100, 30), "X", menu))
		{
		Application.LoadLevel (1);
		}
		
		}
		
		
		/// <summary>
		/// Example: on a 960×640 screen the ratio is (2, 2), so the button at x 460 is drawn at
		/// 920.
		/// </summary>
		public static void AutoResize(int screenWidth, int screenHeight) {
    Vector2 ratio = new Vector2(Screen.width / UnityScript.Lang.UnityBuiltins.parseFloat(screenWidth),
                                Screen.height / UnityScript.Lang.UnityBuiltins.parseFloat(screenHeight));
    GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity,
                               new Vector3(ratio.x,ratio.y, 1));
		}

}
