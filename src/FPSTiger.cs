/*
 * Turns mouse input into movement and shooting each frame: holding the right button slides the
 * object along world x and plays "run3", and each left-click plays a faster shooting animation
 * with a sound and spawns two bullet prefabs at the objects named "Spawn" and "Spawn2".
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class FPSTiger : MonoBehaviour
{
    public float speed;
    public float rotateSpeed;
    public AudioClip MagnumSound;
    public AudioClip PlayClip;
    public Transform bullitPrefab;
    public Transform bullitPrefab2;
    private bool aim;

    public FPSTiger()
    {
        speed = 0.1F;
        rotateSpeed = 3F;
    }

    public virtual void Update()
    {
        if (Input.GetMouseButton(1))
        {
            // Moving the mouse right drives x down: axis 2, speed 0.1 at 60 fps gives 2 × 0.1 ×
            // 1/60 ≈ 0.0033 units.
            float newX = transform.position.x - (Input.GetAxis("Mouse X") * speed) * Time.deltaTime;
            Vector3 position = transform.position;
            position.x = newX;
            transform.position = position;
            animation.Play("run3");
        }
        if (Input.GetMouseButtonDown(0))
        {
            animation.Play("shooting");
            animation.Stop("aim");
            audio.PlayOneShot(MagnumSound);
            animation["shooting"].speed = 2.5F;
            Transform bullet = (Transform)Instantiate(bullitPrefab, (GameObject.Find("Spawn").transform.position), Quaternion.identity);
            bullet.rigidbody.AddForce((transform.forward * 4000));
            Transform bullet2 = (Transform)Instantiate(bullitPrefab2, (GameObject.Find("Spawn2").transform.position), Quaternion.identity);
            bullet2.rigidbody.AddForce((transform.forward * 4000));
        }
    }
}
