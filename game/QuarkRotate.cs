/*
 * Spins the object about the world z axis by speed degrees per second, scaled by frame time.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class QuarkRotate : UnityEngine.MonoBehaviour
{
	public float speed;

	public virtual void Update()
	{
		gameObject.transform.Rotate(UnityEngine.Vector3.forward * speed * UnityEngine.Time.deltaTime, UnityEngine.Space.World);
	}

	public virtual void Main()
	{
	}
}
