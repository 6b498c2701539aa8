/*
 * Counts the player's lives from 5, shows them on a screen button, and each "Bullet2" collision
 * spawns the hit prefab, removes a life and plays a sound.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class HealthPlayer : MonoBehaviour
{
    public int Lives;
    public Transform hit;
    public AudioClip HitSound;

    public HealthPlayer()
    {
        this.Lives = 5;
    }

    public virtual void OnGUI()
    {
        GUI.Button((new Rect(50, 10, 100, 30)), RuntimeServices.op_Addition("Hero: ", Lives));
    }

    public virtual void OnCollisionEnter(Collision other)
    {
        if ((other.collider.tag == "Bullet2"))
        {
            Instantiate(hit, this.gameObject.transform.position, Quaternion.identity);
            this.Lives--;
            audio.PlayOneShot(HitSound);
        }
        // Checked after every collision, so reaching 0 lives loads scene 27.
        if ((this.Lives <= 0)) { Application.LoadLevel(27); }
    }
}
