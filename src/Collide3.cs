/*
 * Plays a run3 animation at 1.1 speed from the start. A collision with an object tagged collide46
 * through collide62 stops run3 and plays hit2. That collision also sets the hit2 flag true and the
 * run3 flag false.
 */
using System; // Required for Serializable
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Collide3 : MonoBehaviour
{
    /// <summary>
    /// Starts false and becomes true on the first tagged hit; nothing in this class sets it back.
    /// </summary>
    bool hit2;
    /// <summary>
    /// True from construction until a tagged hit sets it to false.
    /// </summary>
    bool run3;

    public Collide3()
    {
        run3 = true;
    }

    public virtual void Start()
    {
        // Start runs once before the first frame, so run3 is already playing before any collision
        // arrives.
        animation.Play("run3");
        // A speed of 1.1 plays run3 ten percent faster than authored, so a 1 second clip ends
        // after about 0.91 seconds.
        animation["run3"].speed = 1.1f;
    }

    /// <summary>
    /// Runs when a new contact begins. The seventeen tags from collide46 to collide62 lead to the
    /// same hit handling, and any other tag only gets run3 played again.
    /// </summary>
    public virtual void OnCollisionEnter(Collision other)
    {
        // Every branch does the same thing. A collider has one tag, so at most one branch matches
        // per contact, and its hit2 replaces the run3 played first.
        animation.Play("run3");
        // Every branch runs the same four steps and only the tag string differs, so a new tag
        // joins the hit set by copying one branch and changing its string.
        if (other.gameObject.tag == "collide46")
        {
            hit2 = true;
            run3 = false;
            animation.Stop("run3");
            animation.Play("hit2");
        }
        if (other.gameObject.tag == "collide47")
        {
            hit2 = true;
            run3 = false;
            animation.Stop("run3");
            animation.Play("hit2");
        }
        if (other.gameObject.tag == "collide48")
        {
            hit2 = true;
            run3 = false;
            animation.Stop("run3");
            animation.Play("hit2");
        }
        if (other.gameObject.tag == "collide49")
        {
            hit2 = true;
            run3 = false;
            animation.Stop("run3");
            animation.Play("hit2");
        }
        if (other.gameObject.tag == "collide50")
        {
            hit2 = true;
            run3 = false;
            animation.Stop("run3");
            animation.Play("hit2");
        }
        if (other.gameObject.tag == "collide51")
        {
            hit2 = true;
            run3 = false;
            animation.Stop("run3");
            animation.Play("hit2");
        }
        if (other.gameObject.tag == "collide52")
        {
            hit2 = true;
            run3 = false;
            animation.Stop("run3");
            animation.Play("hit2");
        }
        if (other.gameObject.tag == "collide53")
        {
            hit2 = true;
            run3 = false;
            animation.Stop("run3");
            animation.Play("hit2");
        }
        if (other.gameObject.tag == "collide54")
        {
            hit2 = true;
            run3 = false;
            animation.Stop("run3");
            animation.Play("hit2");
        }
        if (other.gameObject.tag == "collide55")
        {
            hit2 = true;
            run3 = false;
            animation.Stop("run3");
            animation.Play("hit2");
        }
        if (other.gameObject.tag == "collide56")
        {
            hit2 = true;
            run3 = false;
            animation.Stop("run3");
            animation.Play("hit2");
        }
        if (other.gameObject.tag == "collide57")
        {
            hit2 = true;
            run3 = false;
            animation.Stop("run3");
            animation.Play("hit2");
        }
        if (other.gameObject.tag == "collide58")
        {
            hit2 = true;
            run3 = false;
            animation.Stop("run3");
            animation.Play("hit2");
        }
        if (other.gameObject.tag == "collide59")
        {
            hit2 = true;
            run3 = false;
            animation.Stop("run3");
            animation.Play("hit2");
        }
        if (other.gameObject.tag == "collide60")
        {
            hit2 = true;
            run3 = false;
            animation.Stop("run3");
            animation.Play("hit2");
        }
        if (other.gameObject.tag == "collide61")
        {
            hit2 = true;
            run3 = false;
            animation.Stop("run3");
            animation.Play("hit2");
        }
        if (other.gameObject.tag == "collide62")
        {
            hit2 = true;
            run3 = false;
            animation.Stop("run3");
            animation.Play("hit2");
        }
    }

    public virtual void Main()
    {
    }
}
