/*
 * Hides the arrow at start, then on each Hint spawns HintQs at its pose if set and shows it for
 * five scaled seconds.
 */
using System.Collections;
using System;
using UnityEngine;

[Serializable()]
public class HintArrow : MonoBehaviour
{
	virtual public void Start ()
	{
		this.renderer.enabled = false;
	}
	
	virtual public IEnumerator Hint ()
	{
		if (this.HintQs) {
			Instantiate(this.HintQs, transform.position, transform.rotation);
		}
		this.renderer.enabled = true;
		yield return new WaitForSeconds(5);
		this.renderer.enabled = false;
	}
	
	virtual public void Main ()
	{
	}
	public Transform HintQs;
}
