/*
 * Car selection menu built on a 480x320 layout. Each of four buttons stores its car number from 1
 * to 4 in the persistent BrainScript, loads that car's own scene from 15 to 18, and sets window to
 * 5. Window 5 covers the screen with fon3, window 4 shows a panel whose button returns to 0, and
 * back loads scene 1.
 */
using UnityEngine;

[System.Serializable]
public class CarSelection : MonoBehaviour{
	
	private BrainScript theBrain;
	public  int window;
	public  GUISkin style; 
	public  GUIStyle fon;
	public  GUIStyle car1;
	public  GUIStyle car2;
	public  GUIStyle car3;
	public  GUIStyle car4;
	public  GUISkin style15;
	public  GUIStyle back;
	public  GUIStyle garage;
	public  GUIStyle sloadscr;
	public  GUIStyle fon3;
	public int moneycar;
	public int nothavemoney;
	
	
		
		public void Awake() {
		theBrain = (BrainScript) FindObjectOfType(typeof(BrainScript));
		
	}
	public void OnGUI() {
	
		GUI.Box(new Rect(0,0,Screen.width, Screen.height), "" , fon);
		if(window == 0){
		GUI.skin = style;
		AutoResize(480, 320);
		
		
		if(GUI.Button(new Rect((12),(285),(75),(25)), "" , back)){
		Application.LoadLevel(1);
		}

		
		
		if(GUI.Button(new Rect((15),(103),(112),(119)), "" , car1)){
		theBrain.selectedPlayerCar = 1;
		Application.LoadLevel(15);
			// The assignment still runs after the load call returns, so any further OnGUI pass on
			// this object skips the car buttons and draws only the fon3 cover.
			window = 5;
		}

		if(GUI.Button(new Rect((129),(103),(112),(119)), "" , car2)){
		theBrain.selectedPlayerCar = 2;
		Application.LoadLevel(16);
			window = 5;
		}

		if(GUI.Button(new Rect((243),(103),(112),(119)), "" , car3)){
		theBrain.selectedPlayerCar = 3;
		Application.LoadLevel(17);
			window = 5;
		}

		if(GUI.Button(new Rect((356),(103),(112),(119)), "" , car4)){
		theBrain.selectedPlayerCar = 4;
		Application.LoadLevel(18);
			window = 5;
		}

		}
		// This is checked apart from the window 0 block, so setting window to 4 shows this panel
		// alone over the fon background.
		if(window == 4){	
		AutoResize(480, 320);
		GUI.Box(new Rect((115),(111),(250),(98)), "" , sloadscr);
		
		if(GUI.Button(new Rect((190),(183),(100),(50)), "" , back)){
		window = 0;		
		}
		}
		// At window 5 the background box is drawn over the whole screen in pixel units, and no
		// buttons are drawn at all.
		if(window == 5){
		GUI.Box(new Rect(0,0,Screen.width, Screen.height), "" , fon3);
		
		if(window == 5)AutoResize(480, 320);
		
		
		}
	}	
	
	public static void AutoResize(int screenWidth, int screenHeight) {
		
		var resizeRatio = new Vector2(Screen.width / (float)screenWidth, Screen.height / (float)screenHeight);
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3(resizeRatio.x, resizeRatio.y, 1));
		
	}
}
