/*
 * Steers a GameObject toward the object tagged "ExampleMove2", repeating ExampleMove's logic with
 * its own static flag. Each Update turns the object toward the target and pushes it forward, and
 * spider mode adds a 15 units-per-second chase.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
[Serializable]
public class ExampleMove2 : MonoBehaviour
{
    public Transform target;
    public bool spider;
    public int weaponDamage = 120;
    public float moveSpeed = 0.1f;
    public int rotationSpeed = 5;
    public Transform myTransform;
    [NonSerialized]
    public static bool allowMovement = true;
    public virtual void Awake()
    {
        myTransform = base.transform;
    }
    public virtual void Start()
    {
        target = GameObject.FindWithTag("ExampleMove2").transform;
    }
    public virtual void Update()
    {
        if (allowMovement)
        {
            myTransform.rotation = Quaternion.Slerp(myTransform.rotation, Quaternion.LookRotation(target.position - myTransform.position), rotationSpeed * Time.deltaTime);
            myTransform.position = myTransform.position + myTransform.forward * moveSpeed * Time.deltaTime;
        }
        if (spider)
        {
            float distance = Vector3.Distance(GameObject.FindWithTag("Player").transform.position, base.transform.position);
            if (!(distance >= 30))
            {
                return;
            }
            myTransform.rotation = Quaternion.Slerp(myTransform.rotation, Quaternion.LookRotation(target.position - myTransform.position), rotationSpeed * Time.deltaTime);
            // The speed is fixed at 15 units per second, so moveSpeed has no effect on this step.
            myTransform.position = myTransform.position + myTransform.forward * 15 * Time.deltaTime;
        }
    }
    public virtual void Main()
    {
        Screen.showCursor = false;
    }
}
