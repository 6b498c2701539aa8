/*
 * Each frame, when box is within 10 units of this object, including exactly 10, the "right&left"
 * clip is played on its Animation.
 */
using System; // Required for Serializable
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Animation49 : MonoBehaviour
{
    public Transform box;

    public virtual void Update()
    {
        float distance = Vector3.Distance(box.position, transform.position);
        if (!(distance > 10))
        {
            animation.Play("right&left");
        }
    }

    public virtual void Main()
    {
    }
}
