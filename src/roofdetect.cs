using System;
using UnityEngine;

[Serializable]
public class roofdetect : MonoBehaviour
{
    public int rooftouched;
    public roofdetect() { }
    /// <summary>
    /// Any trigger entry writes 0; this class never raises the count.
    /// </summary>
    public virtual void OnTriggerEnter(Collider roof)
    {
        rooftouched = 0;
    }
    public virtual void Main()
    {
    }
}
