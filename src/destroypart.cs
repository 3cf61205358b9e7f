/*
 * Destroys its own game object when a collider named "timeplus" enters its trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class destroypart : MonoBehaviour
{
    public destroypart()
    {
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "timeplus")
            Destroy(gameObject);
    }
    public virtual void Main()
    {
    }
}
