/*
 * Removes its own game object on the first collision it receives, whatever the other collider is.
 */
using System; // Required for Serializable
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Destroy10 : MonoBehaviour
{
    public virtual void OnCollisionEnter(Collision other)
    {
        UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
