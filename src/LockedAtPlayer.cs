/*
 * Turns this object smoothly toward a target and, while a target is set, launches a projectile
 * with a yell animation and two sounds at most once per whole second of game time, skipping
 * seconds divisible by three.
 */
using UnityEngine;

[System.Serializable]
public class LockedAtPlayer : MonoBehaviour
{
    public Transform LookAtTarget;
    public float damp=6;
    public Transform bullitPrefab3;
    public int savedTime = 0;

    public AudioClip TigerSound;
    public AudioClip FireSound;

    private bool yell=true;



    public void Update()
    {
        // Look at and dampen the rotation
        if (LookAtTarget)
        {

         
            Quaternion rotation = Quaternion.LookRotation(LookAtTarget.position - transform.position);
            // A Slerp fraction of deltaTime times damp eases the turn, and a larger damp turns
            // faster.
            transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damp);


            int seconds = (int)Time.time;
            int s = seconds % 3;


            // At Time.time 4.7, seconds is 4 and s is 1, so Shoot runs, while from 6.0 to 6.99 s
            // is 0 and nothing fires.
            if (s != 0)
            {
                Shoot(seconds);
            }


        }
    }

	public void  Shoot ( object seconds  ) 
	{

        // Both sides box ints, so Equals compares values, and savedTime stores the last fired
        // second to stop repeat shots in that second.
        if (!System.Object.Equals(seconds, savedTime))
        {

            Transform clone = (Transform)Instantiate(bullitPrefab3, GameObject.Find("Spawn3").transform.position, Quaternion.identity);

            // Add velocity to the bullet
            clone.rigidbody.AddForce(transform.forward * 1000);

            savedTime = System.Convert.ToInt32(seconds);


            animation.Play("yell");
            yell = false;

            audio.PlayOneShot(TigerSound);
            audio.PlayOneShot(FireSound);

        }
    }

   
}
