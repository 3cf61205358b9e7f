/*
 * Handles the player's finish. When a collider named playertrig enters, both cars are destroyed,
 * window becomes 2, and the race prize is added to BrainScript's MoneyCount and stored as "Money"
 * in PlayerPrefs. OnGUI then shows the time and points, with back and restart buttons that load
 * scenes just as the AI finish trigger does.
 */
using UnityEngine;

[System.Serializable]
public class finishtrigP : MonoBehaviour {
	

		 private BrainScript theBrain;
  		
   	public int moneyrace;
		
	   	public int NewMoneyCount;

     public int window;
	 
	 	public GUIStyle style1;
	    public GUIStyle style2;
	
	/// <summary>
	/// Update adds frame time while this is positive, so from 4 it keeps growing.
	/// </summary>
	public float  myTimer = 4;
	public float res;
	public float curenttime;
	
			public GUIStyle restart;
			public GUIStyle back;

		
     public void Awake ()
			{
			theBrain = (BrainScript)FindObjectOfType(typeof(BrainScript));
			}
			
	   public void OnTriggerEnter(Collider finish)
		{
		
		// The time is captured on every trigger entry, before the name check.
		curenttime = myTimer;
		
		if (finish.gameObject.name == "playertrig"){
			Destroy (GameObject.FindWithTag("PlayerCar"));
			Destroy (GameObject.FindWithTag("AI"));
		
			window=2;
			
		    // The sum is saved only to PlayerPrefs; theBrain.MoneyCount itself is left as it was
		    // here.
		    NewMoneyCount = theBrain.MoneyCount + moneyrace;
		    PlayerPrefs.SetInt("Money", NewMoneyCount);
			
				    
				}
				}
				
				
				
				
				public void Update()
				{
					if(myTimer > 0){
				
					myTimer += Time.deltaTime;
					
					
				}

					
				}
				
				
				
				
				
		 public void OnGUI()
            {

	   if (window == 2){
		   GUI.Box(new Rect(0,0,Screen.width,Screen.height), "", style2);

   			
   			AutoResize(480, 320);
			
		  // F2 gives two decimals, so 7.5 shows as "7.50".
		  GUI.Label(new Rect (200, 145, 240, 160),"YOUr TIME: " + curenttime.ToString("F2"),style1);
		  GUI.Label(new Rect (200, 175, 240, 160),"+ PTS "+ moneyrace,style1);
   			
   			if (GUI.Button(new Rect(10,270, 100, 50), "",back) ||Input.GetKey ("escape")) {
            window=0;
			 Application.LoadLevel(4);
             }
			
			
			  else if (GUI.Button(new Rect(320,270, 161, 50), "",restart) ||Input.GetKey ("escape")) {

			  // Race n loads scene 2·n + 4, so race 5 loads 14; values outside 1 to 5 load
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
