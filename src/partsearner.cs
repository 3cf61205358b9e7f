/*
 * Counts parts picked up through a trigger. Each entry by an object named "PART" plays a sound and
 * raises newpartstat, which mission compares with partsneed. "battery" entries only play a second
 * sound.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class partsearner : MonoBehaviour
{
    public int newpartstat;
    public AudioClip sound;
    public AudioClip sound2;
    private mission time;
    public partsearner() { }
    public virtual void Awake()
    {
        time = (mission)UnityEngine.Object.FindObjectOfType(typeof(mission));
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "PART")
        {
            audio.PlayOneShot(this.sound, 2);
            this.newpartstat += 1;
        };
        if (other.gameObject.name == "battery")
            audio.PlayOneShot(this.sound2, 2);
    }
    public virtual void Main()
    {
    }
}
