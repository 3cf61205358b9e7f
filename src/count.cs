/*
 * Counts down five seconds of game time, stops at zero or below, and then logs "GAME OVER" on
 * every later frame.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class count : MonoBehaviour
{
    public float myTimer;
    public count()
    {
        this.myTimer = 5;
    }
    public virtual void Update()
    {
        if (!(this.myTimer <= 0))
            this.myTimer -= Time.deltaTime;
        if (this.myTimer <= 0)
            Debug.Log("GAME OVER");
    }
    public virtual void Main()
    {
    }
}
