/*
 * Shifts this object 30 units along z with GhostballFIX and back with TurnOnCollision.
 * TurnOnCollision skips the undo when z is already 0, so it assumes 0 is the resting depth.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class MovingBumpersGhostBallFIX : UnityEngine.MonoBehaviour
{
	public virtual void GhostballFIX()
	{
		gameObject.transform.position = new UnityEngine.Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z + 30);
	}

	public virtual void TurnOnCollision()
	{
		if (gameObject.transform.position.z != 0)
		{
			gameObject.transform.position = new UnityEngine.Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z - 30);
		}
	}

	public virtual void Main()
	{
	}
}
