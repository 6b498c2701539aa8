/*
 * Counts the tiger's lives from 150, shows them on a screen button, and each "Bullet"-tagged
 * collision removes a life and spawns the touch prefab.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class HealthTiger : MonoBehaviour
{
    public int Lives;
    public Transform touch;

    public HealthTiger()
    {
        this.Lives = 150;
    }

    public virtual void OnGUI()
    {
        GUI.Button((new Rect(270, 10, 100, 30)), RuntimeServices.op_Addition("Tiger: ", Lives));
    }

    public virtual void OnCollisionEnter(Collision other)
    {
        if ((other.collider.tag == "Bullet"))
        {
            this.Lives--;
            Instantiate(touch, this.gameObject.transform.position, Quaternion.identity);
        }
        // Runs on any collision, so after 150 bullet hits the next collision loads scene 28.
        if ((this.Lives <= 0)) { Application.LoadLevel(28); }
    }
}
