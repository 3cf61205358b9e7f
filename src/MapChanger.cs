/*
 * Map grid with ten slots, five columns by two rows of 90x104 buttons, read from the persistent
 * BrainScript found in Awake. For slot N, theBrain.starrN picks which of four styles draws the
 * button. Pressing it stores N in theBrain.selectedrace and loads scene N+4. Slots 1 and 2 also
 * set window to 4, which replaces the grid with a Loading box on later GUI passes. Slot 10 at
 * starr value 0 opens an external URL instead of loading. Back returns to scene 3.
 */
using System;
public class MapChanger : UnityEngine.MonoBehaviour
{
	private BrainScript theBrain;
	public int window = 0;
	public UnityEngine.GUISkin style;
	/// <summary>
	/// Fields named mapNstK hold the style for map N's button when theBrain.starrN equals K, so 40
	/// styles cover ten maps with four values each.
	/// </summary>
	public UnityEngine.GUIStyle map1st0;
	public UnityEngine.GUIStyle map1st1;
	public UnityEngine.GUIStyle map1st2;
	public UnityEngine.GUIStyle map1st3;
	public UnityEngine.GUIStyle map2st0;
	public UnityEngine.GUIStyle map2st1;
	public UnityEngine.GUIStyle map2st2;
	public UnityEngine.GUIStyle map2st3;
	public UnityEngine.GUIStyle map3st0;
	public UnityEngine.GUIStyle map3st1;
	public UnityEngine.GUIStyle map3st2;
	public UnityEngine.GUIStyle map3st3;
	public UnityEngine.GUIStyle map4st0;
	public UnityEngine.GUIStyle map4st1;
	public UnityEngine.GUIStyle map4st2;
	public UnityEngine.GUIStyle map4st3;
	public UnityEngine.GUIStyle map5st0;
	public UnityEngine.GUIStyle map5st1;
	public UnityEngine.GUIStyle map5st2;
	public UnityEngine.GUIStyle map5st3;
	public UnityEngine.GUIStyle map6st0;
	public UnityEngine.GUIStyle map6st1;
	public UnityEngine.GUIStyle map6st2;
	public UnityEngine.GUIStyle map6st3;
	public UnityEngine.GUIStyle map7st0;
	public UnityEngine.GUIStyle map7st1;
	public UnityEngine.GUIStyle map7st2;
	public UnityEngine.GUIStyle map7st3;
	public UnityEngine.GUIStyle map8st0;
	public UnityEngine.GUIStyle map8st1;
	public UnityEngine.GUIStyle map8st2;
	public UnityEngine.GUIStyle map8st3;
	public UnityEngine.GUIStyle map9st0;
	public UnityEngine.GUIStyle map9st1;
	public UnityEngine.GUIStyle map9st2;
	public UnityEngine.GUIStyle map9st3;
	public UnityEngine.GUIStyle map10st0;
	public UnityEngine.GUIStyle map10st1;
	public UnityEngine.GUIStyle map10st2;
	public UnityEngine.GUIStyle map10st3;
	/// <summary>
	/// back is the return button, load is the Loading label style and boxstyle is the full-screen
	/// backdrop.
	/// </summary>
	public UnityEngine.GUIStyle back;
	public UnityEngine.GUIStyle load;
	public UnityEngine.GUIStyle boxstyle;
	public void Awake ()
	{
		theBrain = ((BrainScript)(global::UnityEngine.Object.FindObjectOfType(typeof(BrainScript))));
	}
	public void OnGUI ()
	{
		global::UnityEngine.GUI.skin = style;
		// Drawn on every pass, before any window branch, so it lies under both the grid and the
		// loading view.
		global::UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, global::UnityEngine.Screen.width, global::UnityEngine.Screen.height), string.Empty, boxstyle);
		if (window == 0) {
			// All button rectangles below are in 480x320 units. Columns sit at x 13, 103, 192, 281
			// and 370, and the rows at y 49 and 152.
			AutoResize(480, 320);
			// The four checks per slot exclude each other, so at most one button is drawn for a
			// given starr1. A value outside 0 to 3 draws no button for that slot. Because &&
			// short-circuits, GUI.Button is only called when the value matches.
			if ((theBrain.starr1 == 0) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(13, 49, 90, 104), string.Empty, map1st0)) {
				theBrain.selectedrace = 1;
				global::UnityEngine.Application.LoadLevel(5);
				// Switching to window 4 keeps the grid from being drawn again and shows the
				// loading view instead.
				window = 4;
			}
			if ((theBrain.starr1 == 1) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(13, 49, 90, 104), string.Empty, map1st1)) {
				theBrain.selectedrace = 1;
				global::UnityEngine.Application.LoadLevel(5);
				window = 4;
			}
			if ((theBrain.starr1 == 2) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(13, 49, 90, 104), string.Empty, map1st2)) {
				theBrain.selectedrace = 1;
				global::UnityEngine.Application.LoadLevel(5);
				window = 4;
			}
			if ((theBrain.starr1 == 3) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(13, 49, 90, 104), string.Empty, map1st3)) {
				theBrain.selectedrace = 1;
				global::UnityEngine.Application.LoadLevel(5);
				window = 4;
			}
			// Slot 2 repeats slot 1 one column to the right, with starr2, selectedrace 2 and scene
			// 6.
			if ((theBrain.starr2 == 0) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(103, 49, 90, 104), string.Empty, map2st0)) {
				theBrain.selectedrace = 2;
				global::UnityEngine.Application.LoadLevel(6);
				window = 4;
			}
			if ((theBrain.starr2 == 1) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(103, 49, 90, 104), string.Empty, map2st1)) {
				theBrain.selectedrace = 2;
				global::UnityEngine.Application.LoadLevel(6);
				window = 4;
			}
			if ((theBrain.starr2 == 2) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(103, 49, 90, 104), string.Empty, map2st2)) {
				theBrain.selectedrace = 2;
				global::UnityEngine.Application.LoadLevel(6);
				window = 4;
			}
			if ((theBrain.starr2 == 3) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(103, 49, 90, 104), string.Empty, map2st3)) {
				theBrain.selectedrace = 2;
				global::UnityEngine.Application.LoadLevel(6);
				window = 4;
			}
			// From slot 3 onward, window stays 0 after a press, so the grid remains on screen and
			// no Loading box appears.
			if ((theBrain.starr3 == 0) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(192, 49, 90, 104), string.Empty, map3st0)) {
				theBrain.selectedrace = 3;
				global::UnityEngine.Application.LoadLevel(7);
			}
			if ((theBrain.starr3 == 1) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(192, 49, 90, 104), string.Empty, map3st1)) {
				theBrain.selectedrace = 3;
				global::UnityEngine.Application.LoadLevel(7);
			}
			if ((theBrain.starr3 == 2) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(192, 49, 90, 104), string.Empty, map3st2)) {
				theBrain.selectedrace = 3;
				global::UnityEngine.Application.LoadLevel(7);
			}
			if ((theBrain.starr3 == 3) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(192, 49, 90, 104), string.Empty, map3st3)) {
				theBrain.selectedrace = 3;
				global::UnityEngine.Application.LoadLevel(7);
			}
			// Slots 4 and 5 continue the top row: selectedrace 4 loads scene 8, and 5 loads scene
			// 9.
			if ((theBrain.starr4 == 0) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(281, 49, 90, 104), string.Empty, map4st0)) {
				theBrain.selectedrace = 4;
				global::UnityEngine.Application.LoadLevel(8);
			}
			if ((theBrain.starr4 == 1) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(281, 49, 90, 104), string.Empty, map4st1)) {
				theBrain.selectedrace = 4;
				global::UnityEngine.Application.LoadLevel(8);
			}
			if ((theBrain.starr4 == 2) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(281, 49, 90, 104), string.Empty, map4st2)) {
				theBrain.selectedrace = 4;
				global::UnityEngine.Application.LoadLevel(8);
			}
			if ((theBrain.starr4 == 3) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(281, 49, 90, 104), string.Empty, map4st3)) {
				theBrain.selectedrace = 4;
				global::UnityEngine.Application.LoadLevel(8);
			}
			if ((theBrain.starr5 == 0) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(370, 49, 90, 104), string.Empty, map5st0)) {
				theBrain.selectedrace = 5;
				global::UnityEngine.Application.LoadLevel(9);
			}
			if ((theBrain.starr5 == 1) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(370, 49, 90, 104), string.Empty, map5st1)) {
				theBrain.selectedrace = 5;
				global::UnityEngine.Application.LoadLevel(9);
			}
			if ((theBrain.starr5 == 2) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(370, 49, 90, 104), string.Empty, map5st2)) {
				theBrain.selectedrace = 5;
				global::UnityEngine.Application.LoadLevel(9);
			}
			if ((theBrain.starr5 == 3) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(370, 49, 90, 104), string.Empty, map5st3)) {
				theBrain.selectedrace = 5;
				global::UnityEngine.Application.LoadLevel(9);
			}
			// The second row starts here at y 152. Slot 6 loads scene 10, continuing the N+4
			// mapping.
			if ((theBrain.starr6 == 0) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(13, 152, 90, 104), string.Empty, map6st0)) {
				theBrain.selectedrace = 6;
				global::UnityEngine.Application.LoadLevel(10);
			}
			if ((theBrain.starr6 == 1) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(13, 152, 90, 104), string.Empty, map6st1)) {
				theBrain.selectedrace = 6;
				global::UnityEngine.Application.LoadLevel(10);
			}
			if ((theBrain.starr6 == 2) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(13, 152, 90, 104), string.Empty, map6st2)) {
				theBrain.selectedrace = 6;
				global::UnityEngine.Application.LoadLevel(10);
			}
			if ((theBrain.starr6 == 3) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(13, 152, 90, 104), string.Empty, map6st3)) {
				theBrain.selectedrace = 6;
				global::UnityEngine.Application.LoadLevel(10);
			}
			// Slots 7 to 9 fill the middle three columns of the second row and load scenes 11, 12
			// and 13.
			if ((theBrain.starr7 == 0) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(103, 152, 90, 104), string.Empty, map7st0)) {
				theBrain.selectedrace = 7;
				global::UnityEngine.Application.LoadLevel(11);
			}
			if ((theBrain.starr7 == 1) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(103, 152, 90, 104), string.Empty, map7st1)) {
				theBrain.selectedrace = 7;
				global::UnityEngine.Application.LoadLevel(11);
			}
			if ((theBrain.starr7 == 2) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(103, 152, 90, 104), string.Empty, map7st2)) {
				theBrain.selectedrace = 7;
				global::UnityEngine.Application.LoadLevel(11);
			}
			if ((theBrain.starr7 == 3) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(103, 152, 90, 104), string.Empty, map7st3)) {
				theBrain.selectedrace = 7;
				global::UnityEngine.Application.LoadLevel(11);
			}
			if ((theBrain.starr8 == 0) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(192, 152, 90, 104), string.Empty, map8st0)) {
				theBrain.selectedrace = 8;
				global::UnityEngine.Application.LoadLevel(12);
			}
			if ((theBrain.starr8 == 1) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(192, 152, 90, 104), string.Empty, map8st1)) {
				theBrain.selectedrace = 8;
				global::UnityEngine.Application.LoadLevel(12);
			}
			if ((theBrain.starr8 == 2) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(192, 152, 90, 104), string.Empty, map8st2)) {
				theBrain.selectedrace = 8;
				global::UnityEngine.Application.LoadLevel(12);
			}
			if ((theBrain.starr8 == 3) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(192, 152, 90, 104), string.Empty, map8st3)) {
				theBrain.selectedrace = 8;
				global::UnityEngine.Application.LoadLevel(12);
			}
			if ((theBrain.starr9 == 0) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(281, 152, 90, 104), string.Empty, map9st0)) {
				theBrain.selectedrace = 9;
				global::UnityEngine.Application.LoadLevel(13);
			}
			if ((theBrain.starr9 == 1) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(281, 152, 90, 104), string.Empty, map9st1)) {
				theBrain.selectedrace = 9;
				global::UnityEngine.Application.LoadLevel(13);
			}
			if ((theBrain.starr9 == 2) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(281, 152, 90, 104), string.Empty, map9st2)) {
				theBrain.selectedrace = 9;
				global::UnityEngine.Application.LoadLevel(13);
			}
			if ((theBrain.starr9 == 3) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(281, 152, 90, 104), string.Empty, map9st3)) {
				theBrain.selectedrace = 9;
				global::UnityEngine.Application.LoadLevel(13);
			}
			// At starr10 equal to 0, the last slot opens an external URL and leaves selectedrace
			// and the scene unchanged.
			if ((theBrain.starr10 == 0) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(370, 152, 90, 104), string.Empty, map10st0)) {
				global::UnityEngine.Application.OpenURL("https://play.google.com/store/apps/developer?id=Obreren&hl=en");
			}
			if ((theBrain.starr10 == 1) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(370, 152, 90, 104), string.Empty, map10st1)) {
				// Values 1 to 3 of starr10 select race 10 and load scene 14, in the same way as
				// the other slots.
				theBrain.selectedrace = 10;
				global::UnityEngine.Application.LoadLevel(14);
			}
			if ((theBrain.starr10 == 2) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(370, 152, 90, 104), string.Empty, map10st2)) {
				theBrain.selectedrace = 10;
				global::UnityEngine.Application.LoadLevel(14);
			}
			if ((theBrain.starr10 == 3) && global::UnityEngine.GUI.Button(new UnityEngine.Rect(370, 152, 90, 104), string.Empty, map10st3)) {
				theBrain.selectedrace = 10;
				global::UnityEngine.Application.LoadLevel(14);
			}
			// The back button shares its position with LevelSelectMenu's back button but loads
			// scene 3 rather than 1.
			if (global::UnityEngine.GUI.Button(new UnityEngine.Rect(12, 285, 75, 25), string.Empty, back)) {
				global::UnityEngine.Application.LoadLevel(3);
			}
		}
		// The loading view draws the backdrop again in unscaled space, then rescales and draws the
		// "Loading" text box with the load style.
		if (window == 4) {
			global::UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, global::UnityEngine.Screen.width, global::UnityEngine.Screen.height), string.Empty, boxstyle);
			AutoResize(480, 320);
			global::UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, global::UnityEngine.Screen.width, global::UnityEngine.Screen.height), "Loading", load);
		}
	}
	/// <summary>
	/// This scales the GUI matrix in the same way as LevelSelectMenu.AutoResize. For example, an
	/// 800x480 screen gives a scale of (1.667, 1.5).
	/// </summary>
	public static void AutoResize (int screenWidth, int screenHeight)
	{
		UnityEngine.Vector2 resizeRatio = new UnityEngine.Vector2(global::UnityEngine.Screen.width / global::UnityScript.Lang.UnityBuiltins.parseFloat(screenWidth), global::UnityEngine.Screen.height / global::UnityScript.Lang.UnityBuiltins.parseFloat(screenHeight));
		global::UnityEngine.GUI.matrix = global::UnityEngine.Matrix4x4.TRS(global::UnityEngine.Vector3.zero, global::UnityEngine.Quaternion.identity, new UnityEngine.Vector3(resizeRatio.x, resizeRatio.y, 1));
	}
}
