// A stand-in for Unity's UnityScript runtime, not the runtime itself: the one call that the scripts in src/ make.
namespace UnityScript.Lang
{
	public static class UnityBuiltins
	{
		public static float parseFloat(int value)
		{
			return value;
		}
	}
}
