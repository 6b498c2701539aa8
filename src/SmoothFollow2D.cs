/*
 * Eases this object's x and y toward the target's each frame with SmoothDamp and leaves z
 * untouched, taking roughly smoothTime seconds to catch up.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class SmoothFollow2D : MonoBehaviour
{
    public Transform target;
    public float smoothTime = 0.3F;
    private Transform thisTransform;
    /// <summary>
    /// Keeps each axis's damping speed between frames; SmoothDamp reads and updates it by
    /// reference.
    /// </summary>
    private Vector2 velocity;

    public virtual void Start()
    {
        thisTransform = transform;
    }

    public virtual void Update()
    {
        float newX = Mathf.SmoothDamp(thisTransform.position.x, target.position.x, ref velocity.x, smoothTime);
        Vector3 position = thisTransform.position;
        position.x = newX;
        thisTransform.position = position;
        float newY = Mathf.SmoothDamp(thisTransform.position.y, target.position.y, ref velocity.y, smoothTime);
        position = thisTransform.position;
        position.y = newY;
        thisTransform.position = position;
    }
}
