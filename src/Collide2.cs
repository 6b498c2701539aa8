/*
 * Drives this object's running and hit animations from collisions. Start loops the run3 clip
 * slightly faster than recorded. Each collision then either switches to hit2, when the other
 * object's tag is collide26 or anything from collide27 to collide45, or plays run3 again for any
 * other tag. The hit2 and run3 flags are set together with each switch.
 */
using System;
using UnityEngine;

[Serializable]
public class Collide2 : MonoBehaviour
{
	public int jumpHeight;

	private bool hit2;

	private bool run3;

	public AudioClip JumpSound;

	public AudioClip JumpSound2;

	public Collide2()
	{
		jumpHeight = 5;
		run3 = true;
	}

	public virtual void Update()
	{
	}

	public virtual void Start()
	{
		// run3 starts as soon as the object is enabled, at 1.1 times normal speed, so a 1 second
		// clip lasts about 0.91 seconds.
		base.animation.Play("run3");
		base.animation["run3"].speed = 1.1f;
	}

	public virtual void OnCollisionEnter(Collision other)
	{
		// collide26 is tested on its own; it stops run3 before playing hit2, so the hit clip is
		// not blended with running.
		if (other.gameObject.tag == "collide26")
		{
			hit2 = true;
			run3 = false;
			base.animation.Stop("run3");
			base.animation.Play("hit2");
		}
		else
		{
			// Every contact outside collide26 restarts run3 first. For an untagged wall or the
			// floor it is the final result, and a hit that is already showing is replaced by
			// running.
			base.animation.Play("run3");
			// Tags collide27 to collide45 repeat the collide26 switch: stop run3, play hit2 and
			// flip both flags. Since they come after the run3 call, the hit clip is the one left
			// playing.
			if (other.gameObject.tag == "collide27")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide28")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide29")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide30")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide31")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide32")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide33")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide34")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide35")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide36")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide37")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide38")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide39")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide40")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide41")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide42")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide43")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide44")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
			if (other.gameObject.tag == "collide45")
			{
				hit2 = true;
				run3 = false;
				base.animation.Stop("run3");
				base.animation.Play("hit2");
			}
		}
	}

	public virtual void Main()
	{
	}
}
