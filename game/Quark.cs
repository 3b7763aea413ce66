/*
 * Handles a pickup that, when a collider tagged SubP enters it, flashes the camera and sends
 * AddQuark and UpdateQuarksAmount to two manager objects. It then detonates, which swaps itself
 * for deadReplacement. QuarkMagnet doubles the scale of each direct child and spawns a pulse.
 * Three seconds later it calls QuarkMagnetOff to halve them again.
 */
using System;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Quark : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject MainGameManager;

	public UnityEngine.Transform deadReplacement;

	public UnityEngine.GameObject GameMenuManager;

	public UnityEngine.Transform QuarkMagnetPulse;

	public UnityEngine.Transform wp;

	public virtual void Start()
	{
		// Both lookups are by exact object name at Start. The sends below use default options, so
		// a missing receiver method is reported as an error.
		MainGameManager = UnityEngine.GameObject.Find("MainGameManager");
		GameMenuManager = UnityEngine.GameObject.Find("GameMenu");
	}

	public virtual void OnTriggerEnter( UnityEngine.Collider collider )
	{
		if (collider.gameObject.tag == "SubP")
		{
			UnityEngine.GameObject MainCamera = UnityEngine.GameObject.FindWithTag("MainCamera");
			MainCamera.SendMessage("ColorTwitch", null, UnityEngine.SendMessageOptions.DontRequireReceiver);
			MainGameManager.SendMessage("AddQuark");
			GameMenuManager.SendMessage("UpdateQuarksAmount");
			// Detonate destroys this object, so nothing after it in this frame should rely on it.
			Detonate();
		}
	}

	public virtual System.Collections.IEnumerator QuarkMagnet()
	{
		// Walks only the direct children of this transform, not deeper descendants.
		System.Collections.IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(transform);
		while (enumerator.MoveNext())
		{
			object item = enumerator.Current;
			if (!(item is UnityEngine.Transform))
				item = RuntimeServices.Coerce(item, typeof(UnityEngine.Transform));
			UnityEngine.Transform Quark = ((UnityEngine.Transform)item);
			// When paired with QuarkMagnetOff, a scale of 1 becomes 2 and then 1 again. Starting a
			// second magnet before the first ends reaches 4.
			Quark.transform.localScale = Quark.transform.localScale * 2;
			UnityRuntimeServices.Update(enumerator, Quark);
		}
		UnityEngine.Object.Instantiate(QuarkMagnetPulse, gameObject.transform.position, gameObject.transform.rotation);
		// The wait only happens when the method is started as a coroutine.
		yield return new UnityEngine.WaitForSeconds(3);
		QuarkMagnetOff();
	}

	public virtual void QuarkMagnetOff()
	{
		System.Collections.IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(transform);
		while (enumerator.MoveNext())
		{
			object item = enumerator.Current;
			if (!(item is UnityEngine.Transform))
				item = RuntimeServices.Coerce(item, typeof(UnityEngine.Transform));
			UnityEngine.Transform Quark = ((UnityEngine.Transform)item);
			Quark.transform.localScale = Quark.transform.localScale / 2;
			UnityRuntimeServices.Update(enumerator, Quark);
		}
	}

	public virtual void Detonate()
	{
		// An unassigned prefab tests false, so the object is destroyed with no replacement.
		if (deadReplacement)
		{
			UnityEngine.Object.Instantiate(deadReplacement, gameObject.transform.position, gameObject.transform.rotation);
		}
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
