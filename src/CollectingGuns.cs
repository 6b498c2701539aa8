/*
 * On each collision with an object tagged "Player", prints the current health and, while it is
 * above zero, subtracts 100 and loads scene 11.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class CollectingGuns : MonoBehaviour
{
    private float health;

    public CollectingGuns()
    {
        health = 5000F;
    }

    public virtual void OnCollisionEnter(Collision hit)
    {
        if (hit.gameObject.tag == "Player")
        {
            print(health);
            if ((health > 0))
            {
                health -= 100;
                Application.LoadLevel(11);
            }
        }
    }
}
