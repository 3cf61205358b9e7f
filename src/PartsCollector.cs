/*
 * Finds the scene's mission component once in Awake. The trigger callback is empty, so entering
 * the trigger changes no state.
 */
using System;
public class PartsCollector : UnityEngine.MonoBehaviour
{
	private mission time;
	public int partsfinded = 0;
	public int partsneed = 0;
	public int starpart = 0;
	public void Awake ()
	{
		time = ((mission)(global::UnityEngine.Object.FindObjectOfType(typeof(mission))));
	}
	public void OnTriggerEnter (UnityEngine.Collider other)
	{
	}
}
