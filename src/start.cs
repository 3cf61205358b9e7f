/// <summary>
/// Title screen: while window is 0, a single full-screen button drawn with style loads scene index
/// 1 when pressed.
/// </summary>
public class start : UnityEngine.MonoBehaviour
{
	public int window = 0;
	public UnityEngine.GUIStyle style;
	public void OnGUI ()
	{
		if (window == 0) {
			if (global::UnityEngine.GUI.Button(new UnityEngine.Rect(0, 0, global::UnityEngine.Screen.width, global::UnityEngine.Screen.height), string.Empty, style)) {
				global::UnityEngine.Application.LoadLevel(1);
			}
		}
	}
}
