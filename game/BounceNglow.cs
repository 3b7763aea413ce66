/*
 * Makes a bumper react to a SubP ball: it spawns a glow, switches to NewScale for 0.1 seconds, and
 * then restores the scale saved in Start.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BounceNglow : MonoBehaviour
{
public Transform GlowParticle;
private Vector3 OldScale;
public Vector3 NewScale;
public AudioClip BummperSound;
public void Start () 
{
	OldScale = transform.localScale;
}

public IEnumerator OnCollisionEnter (Collision collider)
{
		if (collider.gameObject.tag == "SubP")
		{
		Instantiate( GlowParticle, transform.position, transform.rotation );
		yield return new WaitForSeconds(.1f);
		transform.localScale = NewScale;
		yield return new WaitForSeconds(.1f);
		transform.localScale = OldScale;
		}
		
		// Every collision plays the sound, but for SubP hits it comes after the 0.2-second pulse.
		audio.clip = BummperSound;
		audio.volume = .23f;
		audio.Play();

}
}
