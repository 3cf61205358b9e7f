/*
 * Runs one race's rules and screens. Each Update finds the BrainScript, roofdetect and partsearner
 * in the scene, counts down two timers, and derives a star score from parts, roof contact and
 * start time. Collecting partsneed parts saves the better score for the selected race and pauses
 * with window 1. The health timer reaching zero pauses with window 2. OnGUI reads window to draw
 * either the HUD with its restart button or the win or lose screen.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class mission : MonoBehaviour
{
    private BrainScript theBrain;
    private roofdetect roof;
    private partsearner parts;
    public GUIStyle restart;
    public GUIStyle Restart;
    public GUIStyle boxstyle;
    public GUIStyle helsbar;
    public GUIStyle helsbarfon;
    public GUIStyle YouLoose;
    public GUIStyle YouWin;
    public GUIStyle YouLoose1;
    public GUIStyle YouWin1;
    public GUIStyle YouLoose2;
    public GUIStyle YouWin2;
    public GUIStyle startimegear;
    public GUIStyle gearsneeds;
    public GUIStyle gearsneeds2;
    /// <summary>
    /// Whole seconds of startimer, taken before this frame's decrement, and shown on the HUD.
    /// </summary>
    public int curenttime;
    public float myTimer;
    public float startimer;
    public int window;
    /// <summary>
    /// Truncated myTimer, so 4.7 becomes 4. The HUD bar is hels/2 pixels wide in integer division,
    /// so 5 gives 2.
    /// </summary>
    public int hels;
    /// <summary>
    /// Compared for equality with partsearner.newpartstat. If both are 0, the win branch runs on
    /// the first frame.
    /// </summary>
    public int partsneed;
    public int starearn;
    public int starroof;
    public int starpart;
    public int startime;
    public int newstarr1;
    public int newstarr2;
    public int newstarr3;
    public int newstarr4;
    public int newstarr5;
    public int newstarr6;
    public int newstarr7;
    public int newstarr8;
    public int newstarr9;
    public int newstarr10;
    public mission()
    {
        this.myTimer = 5;
        this.startimer = 5;
    }
    public virtual void Awake()
    {
    }
    public virtual void Update()
    {
        // These are scene-wide searches run every frame. A missing roofdetect or partsearner makes
        // the field reads below throw.
        this.theBrain = (BrainScript)UnityEngine.Object.FindObjectOfType(typeof(BrainScript));
        this.roof = (roofdetect)UnityEngine.Object.FindObjectOfType(typeof(roofdetect));
        this.parts = (partsearner)UnityEngine.Object.FindObjectOfType(typeof(partsearner));
        // Reset every frame and set back to 0 later in the same frame while a win or loss holds,
        // so the pause lasts as long as its condition does.
        Time.timeScale = 1;
        curenttime = (int)startimer;
        if (!(this.myTimer <= 0))
            this.myTimer -= Time.deltaTime;
        // Each timer stops at its first value at or below zero: 0.01 minus a 0.02 frame gives
        // -0.01. A timer landing exactly on 0 also stops, and startime then stays 1.
        if (!(this.startimer <= 0))
            this.startimer -= Time.deltaTime;
        this.hels = (int)(this.myTimer);
        if (this.roof.rooftouched >= 1)
            this.starroof = 1;
        else
        {
            if (this.roof.rooftouched == 0)
                this.starroof = 0;
        };
        // Each block below serves one selectedrace from 1 to 10, with its own starr field and
        // "star" key. Any other value saves nothing but still pauses on the win screen.
        if (this.parts.newpartstat == this.partsneed)
        {
            this.starpart = 1;
            if (this.theBrain.selectedrace == 1)
            {
                // The brain's value and the pref keep the higher score.
                if (this.starearn > this.theBrain.starr1)
                    this.theBrain.starr1 = this.starearn;
                // The pref is written on every frame that the win holds, whether or not the score
                // improved.
                PlayerPrefs.SetInt("star1", this.theBrain.starr1);
            };
            if (this.theBrain.selectedrace == 2)
            {
                if (this.starearn > this.theBrain.starr2)
                    this.theBrain.starr2 = this.starearn;
                PlayerPrefs.SetInt("star2", this.theBrain.starr2);
            };
            if (this.theBrain.selectedrace == 3)
            {
                if (this.starearn > this.theBrain.starr3)
                    this.theBrain.starr3 = this.starearn;
                PlayerPrefs.SetInt("star3", this.theBrain.starr3);
            };
            if (this.theBrain.selectedrace == 4)
            {
                if (this.starearn > this.theBrain.starr4)
                    this.theBrain.starr4 = this.starearn;
                PlayerPrefs.SetInt("star4", this.theBrain.starr4);
            };
            if (this.theBrain.selectedrace == 5)
            {
                if (this.starearn > this.theBrain.starr5)
                    this.theBrain.starr5 = this.starearn;
                PlayerPrefs.SetInt("star5", this.theBrain.starr5);
            };
            if (this.theBrain.selectedrace == 6)
            {
                if (this.starearn > this.theBrain.starr6)
                    this.theBrain.starr6 = this.starearn;
                PlayerPrefs.SetInt("star6", this.theBrain.starr6);
            };
            if (this.theBrain.selectedrace == 7)
            {
                if (this.starearn > this.theBrain.starr7)
                    this.theBrain.starr7 = this.starearn;
                PlayerPrefs.SetInt("star7", this.theBrain.starr7);
            };
            if (this.theBrain.selectedrace == 8)
            {
                if (this.starearn > this.theBrain.starr8)
                    this.theBrain.starr8 = this.starearn;
                PlayerPrefs.SetInt("star8", this.theBrain.starr8);
            };
            if (this.theBrain.selectedrace == 9)
            {
                if (this.starearn > this.theBrain.starr9)
                    this.theBrain.starr9 = this.starearn;
                PlayerPrefs.SetInt("star9", this.theBrain.starr9);
            };
            if (this.theBrain.selectedrace == 10)
            {
                if (this.starearn > this.theBrain.starr10)
                    this.theBrain.starr10 = this.starearn;
                PlayerPrefs.SetInt("star10", this.theBrain.starr10);
            };
            // Update keeps running while paused, but deltaTime is then 0, so both timers freeze.
            Time.timeScale = 0;
            this.window = 1;
        };
        // 1 while startimer is not yet below zero, 0 once it is.
        if (!(this.startimer < 0))
            this.startime = 1;
        else
            this.startime = 0;
        // Runs after the win check, so if both hold in one frame, window ends as 2.
        if (this.hels <= 0)
        {
            Time.timeScale = 0;
            this.window = 2;
        };
        // Computed after the saves above, so they store the previous frame's value. The range is 0
        // to 3: one each for the parts, the roof and the time.
        this.starearn = this.starpart + this.starroof + this.startime;
    }
    public virtual void OnGUI()
    {
        if (this.window == 0)
        {
            mission.AutoResize(480, 320);
            GUI.Box(new Rect(410, 5, 65, 29), string.Empty, this.helsbarfon);
            GUI.Box(new Rect(412, 6, this.hels / 2, 26), string.Empty, this.helsbar);
            // Restart reloads the current race: selectedrace 1 to 10 maps to scene selectedrace
            // plus 4, so race 3 loads scene 7.
            if (GUI.Button(new Rect(430, 3, 30, 30), string.Empty, this.restart))
            {
                if (this.theBrain.selectedrace == 1)
                    Application.LoadLevel(5);
                if (this.theBrain.selectedrace == 2)
                    Application.LoadLevel(6);
                if (this.theBrain.selectedrace == 3)
                    Application.LoadLevel(7);
                if (this.theBrain.selectedrace == 4)
                    Application.LoadLevel(8);
                if (this.theBrain.selectedrace == 5)
                    Application.LoadLevel(9);
                if (this.theBrain.selectedrace == 6)
                    Application.LoadLevel(10);
                if (this.theBrain.selectedrace == 7)
                    Application.LoadLevel(11);
                if (this.theBrain.selectedrace == 8)
                    Application.LoadLevel(12);
                if (this.theBrain.selectedrace == 9)
                    Application.LoadLevel(13);
                if (this.theBrain.selectedrace == 10)
                    Application.LoadLevel(14);
            };
        };
        // These three boxes draw in every window state, so the part count, the needed count and
        // the start time stay visible under the win and lose overlays.
        GUI.Box(new Rect(390, 25, 30, 30), string.Empty + this.parts.newpartstat, this.gearsneeds);
        GUI.Box(new Rect(410, 25, 30, 30), "I " + this.partsneed, this.gearsneeds2);
        GUI.Box(new Rect(400, 60, 30, 30), string.Empty + this.curenttime.ToString("F0"), this.startimegear);
        if (this.window == 1)
        {
            GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty, this.YouWin);
            mission.AutoResize(480, 320);
            // The button on both end screens loads scene 4, whatever the race.
            if (GUI.Button(new Rect(375, 280, 70, 30), string.Empty, this.Restart))
                Application.LoadLevel(4);
        };
        if (this.window == 2)
        {
            GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty, this.YouLoose);
            mission.AutoResize(480, 320);
            if (GUI.Button(new Rect(375, 280, 70, 30), string.Empty, this.Restart))
                Application.LoadLevel(4);
        };
    }
    /// <summary>
    /// A 960 by 640 screen against 480 by 320 scales each axis by 2, so the box at (410, 5) draws
    /// at (820, 10). A different aspect ratio stretches the layout.
    /// </summary>
    public static void AutoResize(int screenWidth, int screenHeight)
    {
        Vector2 resizeRatio = new Vector2(Screen.width / (float)screenWidth, Screen.height / (float)screenHeight);
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(resizeRatio.x, resizeRatio.y, 1));
    }
    public virtual void Main()
    {
    }
}
