/*
 * When a collider named AItrig enters, the objects tagged AI and PlayerCar are destroyed and
 * window becomes 1. OnGUI then draws a full-screen label with back and restart buttons. Back loads
 * scene 4, and restart loads a scene picked from selectedrace on the BrainScript found in Awake.
 */
using UnityEngine;

[System.Serializable]
public class finishtrigAI : MonoBehaviour {


		 private BrainScript theBrain;

     public int window;
	  	public GUIStyle style1;
	    public GUIStyle style3;
		
		public GUIStyle restart;
			public GUIStyle back;

		public void Awake ()
			{
			theBrain = (BrainScript)FindObjectOfType(typeof(BrainScript));
			}
			
	   public void OnTriggerEnter(Collider finish1)
		{
		if (finish1.gameObject.name == "AItrig"){
			Destroy (GameObject.FindWithTag("AI"));
			Destroy (GameObject.FindWithTag("PlayerCar"));
			window=1;
				}
				}
     public void OnGUI()
            {

	   if (window == 1){

   			// This label is drawn before AutoResize, so it covers the unscaled screen, while the
   			// buttons below use the 480×320 layout.
   			GUI.Label(new Rect(0, 0, Screen.width, Screen.height), "", style1);
   			
   			AutoResize(480, 320);
   			
   			if (GUI.Button(new Rect(10,270, 100, 50), "",back)||Input.GetKey ("escape")) {
            window=0;
			 Application.LoadLevel(4);
             }
			
			
			  else if (GUI.Button(new Rect(320,270, 161, 50), "",restart)||Input.GetKey ("escape")) {

			  // Races 1 to 5 map to scene 2·n + 4, so race 3 loads 10; any other value loads
			  // nothing.
			  if (theBrain.selectedrace == 1){
			  Application.LoadLevel(6);
              }

		     if (theBrain.selectedrace == 2){
			  Application.LoadLevel(8);
             }
			  if (theBrain.selectedrace == 3){
			  Application.LoadLevel(10);
             }
			 if (theBrain.selectedrace == 4){
			  Application.LoadLevel(12);
             }
			 if (theBrain.selectedrace == 5){
			  Application.LoadLevel(14);
             }

			  }

		}
		}

	 public static void AutoResize(int screenWidth, int screenHeight) {
    Vector2 ratio = new Vector2(Screen.width / UnityScript.Lang.UnityBuiltins.parseFloat(screenWidth),
                                Screen.height / UnityScript.Lang.UnityBuiltins.parseFloat(screenHeight));
    GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity,
                               new Vector3(ratio.x,ratio.y, 1));
		}
		
		}
