/*
 * Each GUI pass draws a button showing the static score total. Counter2 adds 100 to it for each
 * coin collected.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class score : MonoBehaviour
{
	[NonSerialized]
	public static int gscore;

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		GUI.Button(new Rect(110, 10, 100, 30), RuntimeServices.op_Addition("Score: ", gscore));
	}

	public virtual void Main()
	{
	}
}
