/*
 * Speeds the main camera's BKclr1 animation thirtyfold for two seconds, then returns it to normal
 * speed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CameraColorTwitch
 : MonoBehaviour
{
public IEnumerator ColorTwitch ()
{
		Camera.main.animation["BKclr1"].speed = 30;
		yield return new WaitForSeconds(2);
		Camera.main.animation["BKclr1"].speed = 1;
}
}
