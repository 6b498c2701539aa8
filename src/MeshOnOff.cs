/*
 * Each frame shows this object's renderer while Hero is within 10 units and hides it when Hero is
 * farther; exactly 10 counts as near.
 */
using System; // Required for Serializable
using UnityEngine;
using Boo.Lang;

[Serializable]
public class MeshOnOff : MonoBehaviour
{
    public Transform Hero;

    public virtual void Update()
    {
        float distance = Vector3.Distance(Hero.position, transform.position);
        if (!(distance > 10))
        {
            renderer.enabled = true;
        }
        else
        {
            renderer.enabled = false;
        }
    }

    public virtual void Main()
    {
    }
}
