/*
 * Releasing a mouse click over this object's collider loads scene index 3.
 */
using System; // Required for Serializable
using UnityEngine;
using Boo.Lang;

[Serializable]
public class QuitButton2 : MonoBehaviour
{
    public virtual void OnMouseUp()
    {
        Application.LoadLevel(3);
    }

    public virtual void Main()
    {
    }
}
