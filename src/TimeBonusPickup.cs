/*
 * When a collider whose object is named "timeplus" enters the trigger, adds timeplus to the
 * mission's myTimer and destroys this component's object, so each pickup counts once.
 */
using System;
public class TimeBonusPickup : UnityEngine.MonoBehaviour
{
	private mission time;
	public int timeplus = 0;
	public void Awake ()
	{
		time = ((mission)(global::UnityEngine.Object.FindObjectOfType(typeof(mission))));
	}
	public void OnTriggerEnter (UnityEngine.Collider other)
	{
		if (other.gameObject.name == "timeplus") {
			time.myTimer = time.myTimer + timeplus;
			global::UnityEngine.Object.Destroy(this.gameObject);
		}
	}
}
