/*
 * Keeps the player's lives count, shows it on screen and changes it on collisions, depending on
 * the other collider's tag. Tags collide26 through collide45 each take one life and, at this
 * object's position, spawn the explosion prefab and play the pain sound that share the tag's
 * number. down3 takes ten lives, and each pill tag gives one back. After every collision the count
 * is checked, and at zero or below scene index 16 is loaded.
 */
using System; // Required for Serializable
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Lives2 : MonoBehaviour
{
    /// <summary>
    /// Nothing limits this value: down3 can push it below zero and pills can raise it above its
    /// start.
    /// </summary>
    public int Lives;
    /// <summary>
    /// Prefab spawned for a down3 hit; the Transform field is used as the template that Instantiate
    /// copies.
    /// </summary>
    public Transform down3;
    /// <summary>
    /// explosion26 through explosion45 pair with tags collide26 through collide45, and each is used
    /// only by the branch with the same number.
    /// </summary>
    public Transform explosion26;
    public Transform explosion27;
    public Transform explosion28;
    public Transform explosion29;
    public Transform explosion30;
    public Transform explosion31;
    public Transform explosion32;
    public Transform explosion33;
    public Transform explosion34;
    public Transform explosion35;
    public Transform explosion36;
    public Transform explosion37;
    public Transform explosion38;
    public Transform explosion39;
    public Transform explosion40;
    public Transform explosion41;
    public Transform explosion42;
    public Transform explosion43;
    public Transform explosion44;
    public Transform explosion45;
    /// <summary>
    /// Played for a down3 hit. PainSound26 through PainSound45 likewise pair with collide26 through
    /// collide45 and play through this object's AudioSource with PlayOneShot, so sounds from quick
    /// hits overlap rather than cut each other off.
    /// </summary>
    public AudioClip PainSounddown3;
    public AudioClip PainSound26;
    public AudioClip PainSound27;
    public AudioClip PainSound28;
    public AudioClip PainSound29;
    public AudioClip PainSound30;
    public AudioClip PainSound31;
    public AudioClip PainSound32;
    public AudioClip PainSound33;
    public AudioClip PainSound34;
    public AudioClip PainSound35;
    public AudioClip PainSound36;
    public AudioClip PainSound37;
    public AudioClip PainSound38;
    public AudioClip PainSound39;
    public AudioClip PainSound40;
    public AudioClip PainSound41;
    public AudioClip PainSound42;
    public AudioClip PainSound43;
    public AudioClip PainSound44;
    public AudioClip PainSound45;
    

    /// <summary>
    /// Gives two lives before any collision. The field is public and serialized, so a value set on
    /// the scene object replaces this one.
    /// </summary>
    public Lives2()
    {
        Lives = 2;
    }
    public virtual void OnGUI()
    {
        // Redrawn on every GUI pass as a 100 by 30 button at x 370, y 10. Its click result is
        // ignored, so it serves only as a label.
        GUI.Button(new Rect(370, 10, 100, 30), "Lives: " + Lives);
    }

    /// <summary>
    /// Runs once for each new contact. The checks are separate ifs, but the other collider has a
    /// single tag, so at most one branch changes Lives. The final check runs on every collision,
    /// whether or not a tag matched.
    /// </summary>
    public virtual void OnCollisionEnter(Collision hit)
    {
        // Example: with 2 lives, a collide26 contact leaves 1, spawns explosion26 without rotation
        // at this object's position and plays PainSound26.
        if (hit.collider.tag == "collide26")
        {
            Lives--;
            Instantiate(explosion26, gameObject.transform.position, Quaternion.identity);
            audio.PlayOneShot(PainSound26);
        }
        if (hit.collider.tag == "collide27")
        {
            Lives--;
             Instantiate(explosion27, gameObject.transform.position, Quaternion.identity);
             audio.PlayOneShot(PainSound27);
        }
        if (hit.collider.tag == "collide28")
            {
                Lives--;
                Instantiate(explosion28, gameObject.transform.position, Quaternion.identity);
                 audio.PlayOneShot(PainSound28); 
            }
            if (hit.collider.tag == "collide29")
            {
                Lives--;
                Instantiate(explosion29, gameObject.transform.position, Quaternion.identity);
                 audio.PlayOneShot(PainSound29);
            }
            if (hit.collider.tag == "collide30")
            {
                Lives--;
                 Instantiate(explosion30, gameObject.transform.position, Quaternion.identity);
                 audio.PlayOneShot(PainSound30);
            }
            if (hit.collider.tag == "collide31")
            {
                Lives--;
                Instantiate(explosion31, gameObject.transform.position, Quaternion.identity);
                 audio.PlayOneShot(PainSound31);
            }
            if (hit.collider.tag == "collide32")
            {
                Lives--;
                Instantiate(explosion32, gameObject.transform.position, Quaternion.identity);
                audio.PlayOneShot(PainSound32);
            }
            if (hit.collider.tag == "collide33")
            {
                Lives--;
                 Instantiate(explosion33, gameObject.transform.position, Quaternion.identity);
                audio.PlayOneShot(PainSound33);
            }
            if (hit.collider.tag == "collide34")
            {
                Lives--;
                 Instantiate(explosion34, gameObject.transform.position, Quaternion.identity);
                 audio.PlayOneShot(PainSound34);
            }
            if (hit.collider.tag == "collide35")
            {
                Lives--;
                Instantiate(explosion35, gameObject.transform.position, Quaternion.identity);
                audio.PlayOneShot(PainSound35);
            }
            if (hit.collider.tag == "collide36")
            {
                Lives--;
                Instantiate(explosion36, gameObject.transform.position, Quaternion.identity);
                 audio.PlayOneShot(PainSound36);
            }
            if (hit.collider.tag == "collide37")
            {
                Lives--;
                Instantiate(explosion37, gameObject.transform.position, Quaternion.identity);
                audio.PlayOneShot(PainSound37);
            }
            if (hit.collider.tag == "collide38")
            {
                Lives--;
                Instantiate(explosion38, gameObject.transform.position, Quaternion.identity);
                 audio.PlayOneShot(PainSound38);
            }
            if (hit.collider.tag == "collide39")
            {
                Lives--;
                Instantiate(explosion39, gameObject.transform.position, Quaternion.identity);
                audio.PlayOneShot(PainSound39);
            }
            if (hit.collider.tag == "collide40")
            {
                Lives--;
                Instantiate(explosion40, gameObject.transform.position, Quaternion.identity);
                audio.PlayOneShot(PainSound40);
            }
            if (hit.collider.tag == "collide41")
            {
                Lives--;
                Instantiate(explosion41, gameObject.transform.position, Quaternion.identity);
                audio.PlayOneShot(PainSound41);
            }
            if (hit.collider.tag == "collide42")
            {
                Lives--;
                Instantiate(explosion42, gameObject.transform.position, Quaternion.identity);
                audio.PlayOneShot(PainSound42);
            }
            if (hit.collider.tag == "collide43")
            {
                Lives--;
                Instantiate(explosion43, gameObject.transform.position, Quaternion.identity);
                audio.PlayOneShot(PainSound43);
            }
            if (hit.collider.tag == "collide44")
            {
                Lives--;
                Instantiate(explosion44, gameObject.transform.position, Quaternion.identity);
                audio.PlayOneShot(PainSound44);
            }
            if (hit.collider.tag == "collide45")
            {
                Lives--;
                Instantiate(explosion45, gameObject.transform.position, Quaternion.identity);
                audio.PlayOneShot(PainSound45);
            }
        // A heavier hit: from 2 lives, Lives drops to -8, so the check below loads scene 16 on the
        // same contact.
        if (hit.collider.tag == "down3")
        {
            Lives -= 10;
            Instantiate(down3, gameObject.transform.position, Quaternion.identity);
            audio.PlayOneShot(PainSounddown3); 
        }
        // Each pill tag adds one life with no effect or sound; from 2 lives it gives 3, so three
        // one-life hits are then needed to reach 0.
        if (hit.collider.tag == "pill3")
        Lives++;
        if (hit.collider.tag == "pill4")
        Lives++;
        if (hit.collider.tag == "pill5")
        Lives++;
        // Uses <= rather than == because down3 can jump past zero. Example: with 1 life, a
        // collide40 hit leaves 0 and loads scene 16 right after the explosion and sound start.
        if (Lives <= 0)
        Application.LoadLevel(16);
    }

    public virtual void Main()
    {
    }
}
