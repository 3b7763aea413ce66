/*
 * Has only an empty Main and adds no behaviour to its object.
 */
using UnityEngine;

[System.Serializable]
public class TronTrail : MonoBehaviour {
	public virtual void Main ()
	{
	}
}
