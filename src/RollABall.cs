/*
 * Rolls a rigidbody ball by device tilt and spins it to match the distance it travels.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[RequireComponent(typeof(Rigidbody))]
[Serializable]
public class RollABall : MonoBehaviour
{
    public Vector3 tilt = Vector3.zero;
    public float speed;
    private float circ;
    private Vector3 previousPosition;

    public virtual void Start()
    {
        // Circumference 2πr, using the collider's x half-extent as the radius: a radius of 0.5
        // gives about 3.14.
        circ = (6.2831855F * GetComponent<Collider>().bounds.extents.x);
        previousPosition = transform.position;
    }

    public virtual void Update()
    {
        tilt.x = -Input.acceleration.y;
        tilt.z = Input.acceleration.x;
        GetComponent<Rigidbody>().AddForce((tilt * speed) * Time.deltaTime);
    }

    public virtual void LateUpdate()
    {
        Vector3 rotation = transform.position - previousPosition;
        // The rolling axis is horizontal and perpendicular to the motion: moving toward +x rotates
        // about -z.
        rotation = new Vector3(rotation.z, 0F, -rotation.x);
        transform.Rotate((rotation / circ) * 360F, Space.World);
        previousPosition = transform.position;
    }
}
