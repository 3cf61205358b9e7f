/*
 * Car picker scene that shows the chosen car as a live model. On Awake it reads selectedPlayerCar
 * from the persistent BrainScript and, for car 1 or 2, removes objects tagged player through
 * player10 and spawns the matching prefab at a fixed point. OnGUI repeats that swap when a list
 * button is pressed and writes the new choice back. Next leads to scene 4 through window 4, and
 * back loads scene 1.
 */
using UnityEngine;

[System.Serializable]
public class carlist2 : MonoBehaviour {
	private BrainScript theBrain;
	public int window;
	public GUISkin style;
	public GUIStyle car1;
	public GUIStyle car2;
	public GUIStyle car3;
	public GUIStyle car4;
	public GUIStyle car5;
	public GUIStyle car6;
	public GUIStyle car7;
	public GUIStyle car8;
	public GUIStyle car9;
	public GUIStyle car10;
	public GUIStyle car11;
	public GUIStyle back;
	public GUIStyle next;
	public GUIStyle sloadscr;
	public Transform CAR1;
	public Transform CAR2;
	public Transform CAR3;
	public Transform CAR4;
	public Transform CAR5;
	public Transform CAR6;
	public Transform CAR7;
	public Transform CAR8;
	public Transform CAR9;
	public Transform CAR10;
	public Transform CAR11;
	public Vector2 scrollPosition = Vector2.zero;
	public GUIStyle scrollPosition2;



	public void Awake() {
		theBrain = (BrainScript) FindObjectOfType(typeof(BrainScript));
		
		// Any other value, including 0 when no car was set, spawns nothing and leaves the tagged
		// objects in place.
		if(theBrain.selectedPlayerCar == 1){
		// FindWithTag returns one object per tag, so each of these lines removes at most one
		// object.
		Destroy(GameObject.FindWithTag("player"));
		Destroy(GameObject.FindWithTag("player1"));
		Destroy(GameObject.FindWithTag("player2"));
		Destroy(GameObject.FindWithTag("player3"));
		Destroy(GameObject.FindWithTag("player4"));
		Destroy(GameObject.FindWithTag("player5"));
		Destroy(GameObject.FindWithTag("player6"));
		Destroy(GameObject.FindWithTag("player7"));
		Destroy(GameObject.FindWithTag("player8"));
		Destroy(GameObject.FindWithTag("player9"));
		Destroy(GameObject.FindWithTag("player10"));
		// Destroy is delayed until after the current frame's update, so the old model and the new
		// instance exist together for that frame.
		Instantiate (CAR1, new Vector3(1419.285f, 361.318f, 1477.199f), Quaternion.identity);
		}
		if(theBrain.selectedPlayerCar == 2){
		Destroy(GameObject.FindWithTag("player"));
		Destroy(GameObject.FindWithTag("player1"));
		Destroy(GameObject.FindWithTag("player2"));
		Destroy(GameObject.FindWithTag("player3"));
		Destroy(GameObject.FindWithTag("player4"));
		Destroy(GameObject.FindWithTag("player5"));
		Destroy(GameObject.FindWithTag("player6"));
		Destroy(GameObject.FindWithTag("player7"));
		Destroy(GameObject.FindWithTag("player8"));
		Destroy(GameObject.FindWithTag("player9"));
		Destroy(GameObject.FindWithTag("player10"));
		Instantiate (CAR2, new Vector3(1418.556f, 360.4108f, 1478.139f), Quaternion.identity);		
      }

	}


	public void OnGUI() {
		

		GUI.skin = style;
		AutoResize(480, 320);

		if(GUI.Button(new Rect((370),(280),(100),(30)), "" , next)){
			window = 4;
			
		}
		if(GUI.Button(new Rect((10),(280),(100),(30)), "" , back)){
		Application.LoadLevel(1);
		}

        // The view is 480x270 on screen but the content is 770 high, so the list scrolls
        // vertically. Buttons use content coordinates: unscrolled, car2 at y 70 sits 80 units from
        // the top of the screen, because the view starts at y 10.
        scrollPosition = GUI.BeginScrollView(new Rect(0,10,480,270), scrollPosition, new Rect(0, 0, 200, 770));

		 // The button is evaluated first, so the click is always consumed. The money check then
		 // decides only whether the swap happens, and any count of 0 or more passes it.
		 if (GUI.Button(new Rect(350,0,100,50), "" , car1)  && theBrain.MoneyCount >= 0) {
			Destroy(GameObject.FindWithTag("player"));
		    Destroy(GameObject.FindWithTag("player1"));
			Destroy(GameObject.FindWithTag("player2"));
			Destroy(GameObject.FindWithTag("player3"));
			Destroy(GameObject.FindWithTag("player4"));
			Destroy(GameObject.FindWithTag("player5"));
			Destroy(GameObject.FindWithTag("player6"));
			Destroy(GameObject.FindWithTag("player7"));
			Destroy(GameObject.FindWithTag("player8"));
			Destroy(GameObject.FindWithTag("player9"));
			Destroy(GameObject.FindWithTag("player10"));
			Instantiate (CAR1, new Vector3(1419.285f, 361.318f, 1477.199f), Quaternion.identity);
			// Storing the number keeps BrainScript in step with the spawned model for the scenes
			// loaded after this one.
			theBrain.selectedPlayerCar = 1;
				    }
 		if (GUI.Button(new Rect(350,70,100,50), "" , car2)  && theBrain.MoneyCount >= 0) {
		Destroy(GameObject.FindWithTag("player"));
		Destroy(GameObject.FindWithTag("player1"));
		Destroy(GameObject.FindWithTag("player2"));
		Destroy(GameObject.FindWithTag("player3"));
		Destroy(GameObject.FindWithTag("player4"));
		Destroy(GameObject.FindWithTag("player5"));
		Destroy(GameObject.FindWithTag("player6"));
		Destroy(GameObject.FindWithTag("player7"));
		Destroy(GameObject.FindWithTag("player8"));
		Destroy(GameObject.FindWithTag("player9"));
		Destroy(GameObject.FindWithTag("player10"));
		Instantiate (CAR2, new Vector3(1418.556f, 360.4108f, 1478.139f), Quaternion.identity);
		
		theBrain.selectedPlayerCar = 2;

		}
        GUI.EndScrollView();
		// Once next is pressed, window stays 4. Every later OnGUI pass then draws the cover and
		// calls LoadLevel(4) again until the scene changes.
		if(window == 4){
			GUI.Box(new Rect(0,0,Screen.width, Screen.height), "" , sloadscr);
			Application.LoadLevel(4);
			}

    }
	

	public static void AutoResize(int screenWidth, int screenHeight) {
		var resizeRatio = new Vector2(Screen.width / (float)screenWidth, Screen.height / (float)screenHeight);
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3(resizeRatio.x, resizeRatio.y, 1));
		
}

}
