/*
 * Starts with 5000 health and reacts only to Player collisions: each one prints the health, and
 * while health is above zero it subtracts 100 and loads scene 17.
 */
using System; // Required for Serializable
using UnityEngine;
using Boo.Lang;

[Serializable]
public class MainWall3 : MonoBehaviour
{
    float health;

    public MainWall3()
    {
        health = 5000f;
    }

    public virtual void OnCollisionEnter(Collision hit)
    {
        if (hit.gameObject.tag == "Player")
        {
            print(health);
            if (!(health <= 0))
            {
                health -= 100;
                Application.LoadLevel(17);
            }
        }
    }

    public virtual void Main()
    {
    }
}
