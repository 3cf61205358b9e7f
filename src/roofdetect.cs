using System;
using UnityEngine;

[Serializable]
public class roofdetect : MonoBehaviour
{
    public int rooftouched;
    public roofdetect() { }
    /// <summary>
    /// Each trigger entry raises the count by one.
    /// </summary>
    public virtual void OnTriggerEnter(Collider roof)
    {
        rooftouched += 1;
    }
    public virtual void Main()
    {
    }
}
