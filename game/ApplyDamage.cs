/*
 * Sends its damage value as an ApplyDamage message to any SubP-tagged object that collides with
 * it.
 */
using UnityEngine;
 
[System.Serializable]
public class ApplyDamage : MonoBehaviour
{
public float damage = 20;
public void OnCollisionEnter( Collision collision)
{
	if( collision.gameObject.tag == "SubP" ) 
	{
	collision.gameObject.SendMessage("ApplyDamage", damage, SendMessageOptions.DontRequireReceiver);
	}
}
}
