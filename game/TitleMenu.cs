/*
 * Fills the screen with a background texture and a Play button. Pressing Play swaps the background
 * to the loading texture and loads the scene named by LoadLevel.
 */
using UnityEngine;


[System.Serializable]
public class TitleMenu : MonoBehaviour
{
	public Texture BackgroundTexture;
	public Texture LoadingScreenTexture;
	public Texture TitleScreenTexture;
	public Texture PlayButtonTexture;
	public string LoadLevel;
	
	public virtual void Start(){
		BackgroundTexture = TitleScreenTexture;
	}
		
	public virtual void OnGUI(){
		GUI.DrawTexture(new Rect(0,0, Screen.width, Screen.height), BackgroundTexture);
		// The button's position and size are fractions of the screen size, so the layout scales
		// with resolution.
		if(GUI.Button (new Rect(Screen.width/9.5f,Screen.height/3.25f, Screen.width/7, Screen.height/7.5f), "Play")){
			BackgroundTexture = LoadingScreenTexture;
			Application.LoadLevel(LoadLevel);
		}
		GUI.DrawTexture(new Rect(Screen.width/20, Screen.height/5, Screen.width/4, Screen.height/3), PlayButtonTexture);
	}
	public virtual void Main ()
	{
	}
}
