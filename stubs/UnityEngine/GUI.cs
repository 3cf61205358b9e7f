// A stand-in for the Unity engine, not Unity itself: immediate-mode GUI controls. Nothing is drawn;
// each control is recorded for the host, and a tap goes to the first control that holds it.
using System;

namespace UnityEngine
{
	public class GUISkin : Object
	{
	}

	public class GUIStyle
	{
		public string name { get; set; }
	}

	public class GUIText : Behaviour
	{
		public string text { get; set; }
	}

	public class GUITexture : Behaviour
	{
		public Rect pixelInset { get; set; }
	}

	public static class GUI
	{
		// The tap of this frame, in screen pixels, until a control takes it.
		internal static Vector2? tap;
		static Vector2 scrollOffset;
		static Rect? scrollClip;

		public static GUISkin skin { get; set; }
		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;

		public static void Box(Rect position, string text, GUIStyle style)
		{
			Draw("Box", position, text, style, false);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Draw("Label", position, text, style, false);
		}

		public static bool Button(Rect position, string text)
		{
			return Button(position, text, null);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return Draw("Button", position, text, style, true) != null;
		}

		public static bool Toggle(Rect position, bool value, string text, GUIStyle style)
		{
			return Draw("Toggle", position, text, style, true, value ? "on" : "off") != null ? !value : value;
		}

		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
		{
			Rect screen = Map(position);
			Vector2? taken = Draw("HorizontalSlider", position, string.Empty, null, true, value.ToString("0.00"));
			if (taken == null)
				return value;
			return leftValue + (rightValue - leftValue) * Math.Clamp((taken.Value.x - screen.x) / screen.width, 0, 1);
		}

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			scrollClip = Map(position);
			scrollOffset = new Vector2(position.x - scrollPosition.x, position.y - scrollPosition.y);
			return scrollPosition;
		}

		public static void EndScrollView()
		{
			scrollClip = null;
			scrollOffset = Vector2.zero;
		}

		static Rect Map(Rect rect)
		{
			Vector3 from = matrix.MultiplyPoint(new Vector3(rect.x + scrollOffset.x, rect.y + scrollOffset.y, 0));
			Vector3 to = matrix.MultiplyPoint(new Vector3(rect.x + scrollOffset.x + rect.width, rect.y + scrollOffset.y + rect.height, 0));
			return new Rect(from.x, from.y, to.x - from.x, to.y - from.y);
		}

		// Records the control and returns the tap it takes, if any.
		static Vector2? Draw(string kind, Rect position, string text, GUIStyle style, bool takesTap, string value = null)
		{
			Rect screen = Map(position);
			Host.Controls.Add(new Control(kind, screen, text, style?.name, value));
			Vector2? taken = tap;
			if (!takesTap || taken == null || !screen.Contains(taken.Value) || (scrollClip != null && !scrollClip.Value.Contains(taken.Value)))
				return null;
			tap = null;
			return taken;
		}
	}
}
