/*
 * Spawns the player's car when the scene starts. Awake reads selectedPlayerCar from the
 * BrainScript it finds and instantiates the matching one of four prefabs at (xpos1, ypos1, zpos1)
 * with no rotation.
 */
using System;
public class RacingTrack : UnityEngine.MonoBehaviour
{
	private BrainScript theBrain;
	public UnityEngine.Transform CarPrefab1;
	public UnityEngine.Transform CarPrefab2;
	public UnityEngine.Transform CarPrefab3;
	public UnityEngine.Transform CarPrefab4;
	public float xpos1;
	public float ypos1;
	public float zpos1;
	public void Awake ()
	{
		theBrain = ((BrainScript)(global::UnityEngine.Object.FindObjectOfType(typeof(BrainScript))));
		// A value of 1 to 4 picks one prefab, and any other value spawns no car. A BrainScript
		// must exist when Awake runs, or this read dereferences null.
		if (theBrain.selectedPlayerCar == 1) {
			global::UnityEngine.Object.Instantiate(CarPrefab1, new UnityEngine.Vector3(xpos1, ypos1, zpos1), global::UnityEngine.Quaternion.Euler(0, 0, 0));
		}
		if (theBrain.selectedPlayerCar == 2) {
			global::UnityEngine.Object.Instantiate(CarPrefab2, new UnityEngine.Vector3(xpos1, ypos1, zpos1), global::UnityEngine.Quaternion.Euler(0, 0, 0));
		}
		if (theBrain.selectedPlayerCar == 3) {
			global::UnityEngine.Object.Instantiate(CarPrefab3, new UnityEngine.Vector3(xpos1, ypos1, zpos1), global::UnityEngine.Quaternion.Euler(0, 0, 0));
		}
		if (theBrain.selectedPlayerCar == 4) {
			global::UnityEngine.Object.Instantiate(CarPrefab4, new UnityEngine.Vector3(xpos1, ypos1, zpos1), global::UnityEngine.Quaternion.Euler(0, 0, 0));
		}
	}
}
