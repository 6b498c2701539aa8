/*
 * Shows two loading images in turn and then opens scene index 12, counting down a static LOADS
 * value that all instances share.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadingChapter2 : MonoBehaviour
{
	public Texture2D Game1;

	public Texture2D Game2;

	[NonSerialized]
	public static int LOADS = 2;

	public virtual void Update()
	{
		if (LOADS == 2)
		{
			base.guiTexture.texture = Game2;
		}
		else if (LOADS == 1)
		{
			base.guiTexture.texture = Game1;
		}
		else if (LOADS == 0)
		{
			Application.LoadLevel(12);
		}
	}

	public virtual void GotHit()
	{
		LOADS--;
	}

	public virtual void Main()
	{
		LOADS = 2;
		// GotHit first runs after 1 s and then every 3.3 s, so LOADS reaches 1 at 1 s and 0 at 4.3
		// s.
		InvokeRepeating("GotHit", 1, 3.3f);
	}
}
