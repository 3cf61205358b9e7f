/*
 * Runs the main menu, where the window field picks the screen. Window 0 is the start screen, 1 is
 * options, 2 is help and 3 is credits, all laid out at 480x320 and scaled by AutoResize. From the
 * start screen, one button loads scene 3, one opens a store page in the browser, one goes to
 * options, one to help and one quits. Each sub-screen has a back button that sets window to 0.
 */
using UnityEngine;
[System.Serializable]
public class MainMenu : MonoBehaviour{
	
	public int window;
	public  GUISkin skin;
	public GUIStyle style;
	public GUIStyle style1;
	public GUIStyle style2;
	public GUIStyle style3;
	public GUIStyle style4;
	public GUIStyle style5;
	public GUIStyle style11;
	public GUIStyle style12;
	public GUIStyle credits;
	public GUIStyle fast;
	public GUIStyle simple;
	public GUIStyle good;
	public GUIStyle fantastik;
	public GUIStyle fon2;
	public GUIStyle fon3;
	public GUIStyle back;
	public GUIStyle black;
	public GUIStyle help;
	public GUIStyle linkgame;

    public void OnGUI(){	

		GUI.skin = skin;
		
		if(window == 0)GUI.Box(new Rect(0,0,Screen.width, Screen.height), "" , style);
		
		
		
		if(window == 0){
			AutoResize(480, 320);
		if(GUI.Button(new Rect((5),(255),(70),(60)), "" , linkgame)){
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Obreren&hl=en");
		}
		if(GUI.Button(new Rect((19),(60),(250),(72)), "" , style2)){
		Application.LoadLevel(3);
		}

		 
		if(GUI.Button(new Rect((10),(130),(240),(66)), "" , style1)){
		
		
		window = 1;
		}

			GUI.Label(new Rect((0),(40),(480),(65)), "" , style4);
		
		GUI.Label(new Rect((364),(280),(111),(32)), "" , style5);
		

		   if(GUI.Button(new Rect((360),(265),(130),(55)), "" , style11)){
		   window = 2;
		   }
	if(GUI.Button(new Rect((452),(2),(30),(30)), "" , style3)){

    	Application.Quit();
    }  
	}
	 if(window == 3){
		GUI.Box(new Rect(0,0,Screen.width, Screen.height), "" , credits);
		AutoResize(480, 320);

    if(GUI.Button(new Rect((20),(270),(200),(84)), "" , back)){
	window = 0;
	}
	}


		if(window == 1){
			GUI.Box(new Rect(0,0,Screen.width, Screen.height), "" , fon2);

		if(window == 1){
			AutoResize(480, 320);

			// The slider reads and writes AudioListener.volume directly, so dragging it changes
			// the global volume at once, limited to the range 0 to 1.
			AudioListener.volume = GUI.HorizontalSlider(new Rect((125), (270), (245), (45)), AudioListener.volume, 0.0F, 1.0F);
			
			// Each toggle shows as on only when its quality level is current. Clicking an off
			// toggle returns true and switches the level, while clicking the on toggle leaves it
			// on, so the pair behaves like radio buttons.
			if (GUI.Toggle (new Rect((156),(101),(250),(67)),QualitySettings.currentLevel == QualityLevel.Good? true : false, "", good))
				QualitySettings.currentLevel = QualityLevel.Good;
			if (GUI.Toggle (new Rect((190),(137),(250),(68)),QualitySettings.currentLevel == QualityLevel.Beautiful? true : false, "", fantastik))
				QualitySettings.currentLevel = QualityLevel.Beautiful;	
			
			if(GUI.Button(new Rect((12),(285),(75),(25)), "" , back)){
				window = 0;
			}
		}
	}
		// The help screen follows the same pattern as the others: a full-screen background first,
		// then one back button scaled from 480x320.
		if(window == 2){
			GUI.Box(new Rect(0,0,Screen.width, Screen.height), "" , help);
			AutoResize(480, 320);
			
		if(GUI.Button(new Rect((10),(15),(200),(84)), "" , back)){
		window = 0;
		}
		}
	
	}
	
	public static void AutoResize(int screenWidth, int screenHeight) {
		
		var resizeRatio = new Vector2(Screen.width / (float)screenWidth, Screen.height / (float)screenHeight);
		
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3(resizeRatio.x, resizeRatio.y, 1));
		
	}

}
