/*
 * Plays the wall28Anim clip once at startup and sets its speed to exactly 1.
 */
using System; // Required for Serializable
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Wall28 : MonoBehaviour
{
    public virtual void Start()
    {
        animation.Play("wall28Anim");
        animation["wall28Anim"].speed = 1;
    }

    public virtual void Main()
    {
    }
}
