/*
 * When a collider enters the trigger, this looks up an object tagged PlayerCar.
 */
using UnityEngine;


[System.Serializable]
public class starttrig : MonoBehaviour {
	
	   public void OnTriggerEnter(Collider start)
		{
		if(GameObject.FindWithTag("PlayerCar")){
		
				  }
		}
		
		}
