/*
 * Releasing a mouse click over this object's collider loads scene index 12.
 */
using System; // Required for Serializable
using UnityEngine;
using Boo.Lang;

[Serializable]
public class GameOver2 : MonoBehaviour
{
    public virtual void OnMouseUp()
    {
        Application.LoadLevel(12);
    }

    public virtual void Main()
    {
    }
}
