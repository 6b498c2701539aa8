/*
 * Each frame, when box4 is within 10 units of this object, including exactly 10, the "right&left2"
 * clip is played on its Animation.
 */
using System; // Required for Serializable
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Animation53 : MonoBehaviour
{
    public Transform box4;

    public virtual void Update()
    {
        float distance = Vector3.Distance(box4.position, transform.position);
        if (!(distance > 10))
        {
            animation.Play("right&left2");
        }
    }

    public virtual void Main()
    {
    }
}
