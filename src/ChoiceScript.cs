/*
 * Shows one prefab from Persons at a time at this object's position. Two on-screen buttons step
 * index i forward or back, wrapping between 0 and LastPerson, then destroy the object tagged
 * Player and start Get. After a 0.2 s wait, Get destroys any Player that remains and spawns
 * Persons[i] tagged Player.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ChoiceScript : MonoBehaviour {
	public int LastPerson = 15;
	public GameObject[] Persons;
	public int i;

	public void Start () {
		i = 0;
		StartCoroutine(Get());
	}

	public void OnGUI () {
		if (GUI.Button (new Rect (Screen.width / 1.4f, Screen.height / 2, 35, 35), ">")) 
		{
			GameObject Destroyer = GameObject.FindWithTag ("Player");
			Destroy (Destroyer);
			i++;
			// Example: with LastPerson 15, pressing ">" at 15 gives 16, which resets to 0, so
			// Persons needs at least LastPerson + 1 entries.
			if(i > LastPerson) i = 0;
			StartCoroutine(Get());
		}

		if (GUI.Button (new Rect (Screen.width / 3.8f, Screen.height / 2, 35, 35), "<")) 
		{
			GameObject Destroyer = GameObject.FindWithTag ("Player");
			Destroy (Destroyer);
			i--;
			if(i < 0) i = LastPerson;
			StartCoroutine(Get());
		}
	}

	public virtual IEnumerator     Get (){
			GameObject inst = null;
			// The prefab is chosen before the wait, so a later press during the delay starts its
			// own Get rather than changing this one.
			GameObject Person = Persons[i];
			yield return new WaitForSeconds(0.2f);
			Destroy (GameObject.FindWithTag ("Player"));
			inst = Instantiate(Person, transform.position, transform.rotation) as GameObject;
			inst.tag = "Player";
		}
}
