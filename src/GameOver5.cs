/*
 * Loads scene 26 when a mouse click on this object's collider is released.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class GameOver5 : MonoBehaviour
{
    public virtual void OnMouseUp()
    {
        Application.LoadLevel(26);
    }
}
