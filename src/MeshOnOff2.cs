/*
 * Each frame hides this object's renderer while Hero2 is within 10 units and shows it when Hero2
 * is farther; exactly 10 counts as near.
 */
using System; // Required for Serializable
using UnityEngine;
using Boo.Lang;

[Serializable]
public class MeshOnOff2 : MonoBehaviour
{
    public Transform Hero2;

    public virtual void Update()
    {
        float distance = Vector3.Distance(Hero2.position, transform.position);
        if (!(distance > 10))
        {
            renderer.enabled = false;
        }
        else
        {
            renderer.enabled = true;
        }
    }

    public virtual void Main()
    {
    }
}
