/*
 * Calls DontDestroyOnLoad in Awake, so Unity keeps this component's GameObject alive across scene
 * loads.
 */
using System;
public class dontDestroy : UnityEngine.MonoBehaviour
{
	public void Awake ()
	{
		global::UnityEngine.Object.DontDestroyOnLoad(this);
	}
}
