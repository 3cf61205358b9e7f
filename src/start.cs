public class start : UnityEngine.MonoBehaviour
{
	public int window = 0;
	public UnityEngine.GUIStyle style;
	public void OnGUI ()
	{
		if (window == 0) {
			if (global::UnityEngine.GUI.Button(new UnityEngine.Rect(((float)0), ((float)0), ((float)global::UnityEngine.Screen.width), ((float)global::UnityEngine.Screen.height)), string.Empty, style)) {
				global::UnityEngine.Application.LoadLevel(1);
			}
		}
	}
}
