/*
 * Stores the scene's mission component once, on Awake, and checks each trigger entry for an object
 * named "timeplus".
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class TimeBatteryTrigger : MonoBehaviour
{
    private mission time;
    public TimeBatteryTrigger() { }
    public virtual void Awake()
    {
        time = (mission)UnityEngine.Object.FindObjectOfType(typeof(mission));
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "timeplus")
        {
        };
    }
    public virtual void Main()
    {
    }
}
