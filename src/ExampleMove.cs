/*
 * Steers a GameObject toward the object tagged "ExampleMove". Awake caches its own transform,
 * Start finds the target, and each Update turns the object partway toward the target and moves it
 * forward. Spider mode adds a faster chase that runs only while the player is 30 or more units
 * away.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
[Serializable]
public class ExampleMove : MonoBehaviour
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
        target = GameObject.FindWithTag("ExampleMove").transform;
    }
    public virtual void Update()
    {
        if (allowMovement)
        {
            // With rotationSpeed 5 and a 0.02 s frame, Slerp's t is 0.1, so the object turns a
            // tenth of the remaining angle each frame.
            myTransform.rotation = Quaternion.Slerp(myTransform.rotation, Quaternion.LookRotation(target.position - myTransform.position), rotationSpeed * Time.deltaTime);
            myTransform.position = myTransform.position + myTransform.forward * moveSpeed * Time.deltaTime;
        }
        if (spider)
        {
            float distance = Vector3.Distance(GameObject.FindWithTag("Player").transform.position, base.transform.position);
            // Closer than 30 units, the frame ends here; otherwise this step runs in addition to
            // the one above.
            if (!(distance >= 30))
            {
                return;
            }
            myTransform.rotation = Quaternion.Slerp(myTransform.rotation, Quaternion.LookRotation(target.position - myTransform.position), rotationSpeed * Time.deltaTime);
            myTransform.position = myTransform.position + myTransform.forward * 15 * Time.deltaTime;
        }
    }
    public virtual void Main()
    {
        Screen.showCursor = false;
    }
}
