/*
 * Plays the assigned clip once at start with pitch from PitchAmount, then resets time scale to 1.
 */
using UnityEngine;

[System.Serializable]
public class SoundScaler : MonoBehaviour {

	public AudioClip pitch;

	public float PitchAmount;

	public virtual void Start ()
	{
		audio.clip = pitch;

		audio.pitch = Time.timeScale = PitchAmount;

		audio.Play();

		Time.timeScale = 1;
	}

	public virtual void Main ()
	{
	}
}
