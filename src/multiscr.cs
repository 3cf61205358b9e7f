/*
 * Holds eight drum pad GUITextures and three audio clips. Awake binds each pad by scene name, and
 * the constructor copies Input.touches. AutoResize scales later GUI drawing so that a layout
 * written for a reference size fills the real screen.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class multiscr : MonoBehaviour
{
    public AudioClip crashs;
    public AudioClip kiks;
    public AudioClip snares;
    public Touch[] touches;
    public GUISkin skin;
    public GUIStyle style;
    public GUITexture crash;
    public GUITexture kik;
    public GUITexture snare;
    public GUITexture ride;
    public GUITexture toml;
    public GUITexture tomm;
    public GUITexture tomb;
    public GUITexture hat;
    public multiscr()
    {
        // touches holds the touches read at construction, and nothing in this class reassigns it.
        this.touches = Input.touches;
    }
    public virtual void Awake()
    {
        // Each pad is looked up by the exact name of its field.
        // GameObject.Find returns null for a missing name, and reading guiTexture from it then
        // throws.
        this.crash = GameObject.Find("crash").guiTexture;
        this.kik = GameObject.Find("kik").guiTexture;
        this.snare = GameObject.Find("snare").guiTexture;
        this.ride = GameObject.Find("ride").guiTexture;
        this.toml = GameObject.Find("toml").guiTexture;
        this.tomm = GameObject.Find("tomm").guiTexture;
        this.tomb = GameObject.Find("tomb").guiTexture;
        this.hat = GameObject.Find("hat").guiTexture;
    }
    public virtual void Update()
    {
    }
    /// <summary>
    /// Sets the GUI matrix to scale by the real-to-reference size on each axis. A 1440 by 960
    /// screen against 480 by 320 gives 3 on both axes, so a 30-pixel button draws 90 pixels wide.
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
