/*
 * Tracks a life count for this object, shows it on screen and changes it on collisions according
 * to the other collider's tag. Each tag from "collide46" to "collide62" costs one life, spawns its
 * matching explosion prefab and plays its matching pain clip at this object's position. The tags
 * "pill4" to "pill6" add one life each, and "down4" costs ten and uses its own prefab and clip. At
 * the end of every collision, whatever the tag, a count of zero or below loads scene index 13.
 */
using UnityEngine;

[System.Serializable]
public class Lives3 : MonoBehaviour
{
	/// <summary>
	/// Set to 2 by the constructor, but a serialized Inspector value replaces it. No upper limit is
	/// enforced, so the pill tags can raise it without bound.
	/// </summary>
	public int Lives;
	public Transform down4;
	/// <summary>
	/// Each explosionNN prefab and PainSoundNN clip is used only by the collision branch for the
	/// tag "collideNN" with the same number.
	/// </summary>
	public Transform explosion46;
	public Transform explosion47;
	public Transform explosion48;
	public Transform explosion49;
	public Transform explosion50;
	public Transform explosion51;
	public Transform explosion52;
	public Transform explosion53;
	public Transform explosion54;
	public Transform explosion55;
	public Transform explosion56;
	public Transform explosion57;
	public Transform explosion58;
	public Transform explosion59;
	public Transform explosion60;
	public Transform explosion61;
	public Transform explosion62;
	public AudioClip PainSound46;
	public AudioClip PainSound47;
	public AudioClip PainSound48;
	public AudioClip PainSound49;
	public AudioClip PainSound50;
	public AudioClip PainSound51;
	public AudioClip PainSound52;
	public AudioClip PainSound53;
	public AudioClip PainSound54;
	public AudioClip PainSound55;
	public AudioClip PainSound56;
	public AudioClip PainSound57;
	public AudioClip PainSound58;
	public AudioClip PainSound59;
	public AudioClip PainSound60;
	public AudioClip PainSound61;
	public AudioClip PainSound62;
	public AudioClip PainSounddown4;

	public Lives3()
	{
		this.Lives = 2;
	}

	/// <summary>
	/// Draws the count as a button label on every GUI pass. The click result is discarded, so the
	/// button only displays the value.
	/// </summary>
	public virtual  void  OnGUI (){
		GUI.Button( new Rect( 370f, 10f, 100f, 30f ), "Lives: " + this.Lives );
	}

	/// <summary>
	/// Runs once when a contact begins. A collider carries a single tag, so at most one of the
	/// branches below takes effect per call.
	/// </summary>
	public virtual  void  OnCollisionEnter ( Collision hit  ){
		// With Lives at 1, a hit here drops it to 0. The prefab and sound still play before the
		// check at the end loads scene 13.
		if ((  hit.collider.tag == "collide46" )) {
			this.Lives--;
			UnityEngine.Object.Instantiate( this.explosion46, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSound46 );
		}
		if ((  hit.collider.tag == "collide47" )) {
			this.Lives--;
			UnityEngine.Object.Instantiate( this.explosion47, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSound47 );
		}
		if ((  hit.collider.tag == "collide48" )) {
			this.Lives--;
			UnityEngine.Object.Instantiate( this.explosion48, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSound48 );
		}
		if ((  hit.collider.tag == "collide49" )) {
			this.Lives--;
			UnityEngine.Object.Instantiate( this.explosion49, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSound49 );
		}
		if ((  hit.collider.tag == "collide50" )) {
			this.Lives--;
			UnityEngine.Object.Instantiate( this.explosion50, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSound50 );
		}
		if ((  hit.collider.tag == "collide51" )) {
			this.Lives--;
			UnityEngine.Object.Instantiate( this.explosion51, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSound51 );
		}
		if ((  hit.collider.tag == "collide52" )) {
			this.Lives--;
			UnityEngine.Object.Instantiate( this.explosion52, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSound52 );
		}
		if ((  hit.collider.tag == "collide53" )) {
			this.Lives--;
			UnityEngine.Object.Instantiate( this.explosion53, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSound53 );
		}
		if ((  hit.collider.tag == "collide54" )) {
			this.Lives--;
			UnityEngine.Object.Instantiate( this.explosion54, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSound54 );
		}
		if ((  hit.collider.tag == "collide55" )) {
			this.Lives--;
			UnityEngine.Object.Instantiate( this.explosion55, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSound55 );
		}
		if ((  hit.collider.tag == "collide56" )) {
			this.Lives--;
			UnityEngine.Object.Instantiate( this.explosion56, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSound56 );
		}
		if ((  hit.collider.tag == "collide57" )) {
			this.Lives--;
			UnityEngine.Object.Instantiate( this.explosion57, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSound57 );
		}
		if ((  hit.collider.tag == "collide58" )) {
			this.Lives--;
			UnityEngine.Object.Instantiate( this.explosion58, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSound58 );
		}
		if ((  hit.collider.tag == "collide59" )) {
			this.Lives--;
			UnityEngine.Object.Instantiate( this.explosion59, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSound59 );
		}
		if ((  hit.collider.tag == "collide60" )) {
			this.Lives--;
			UnityEngine.Object.Instantiate( this.explosion60, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSound60 );
		}
		if ((  hit.collider.tag == "collide61" )) {
			this.Lives--;
			UnityEngine.Object.Instantiate( this.explosion61, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSound61 );
		}
		if ((  hit.collider.tag == "collide62" )) {
			this.Lives--;
			UnityEngine.Object.Instantiate( this.explosion62, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSound62 );
		}
		// Pills only add to the count: starting from 2, one "pill4" contact gives 3.
		if ((  hit.collider.tag == "pill4" )) this.Lives++;
		if ((  hit.collider.tag == "pill5" )) this.Lives++;
		if ((  hit.collider.tag == "pill6" )) this.Lives++;
		// Ten lives go at once, so from the starting 2 the count becomes -8. Any count of 10 or
		// less ends at the check below.
		if ((  hit.collider.tag == "down4" )) {
			this.Lives -= 10;
			UnityEngine.Object.Instantiate( this.down4, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( PainSounddown4 );
		}
		// Using <= rather than == also catches counts pushed below zero by "down4", such as the -8
		// case.
		if ((  this.Lives <= 0 )) Application.LoadLevel( 13 );
	}
	
	public virtual  void  Main (){}
}
