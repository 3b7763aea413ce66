/*
 * Shows or hides the credits object and its close button; ExitFromLevel instead hides the button
 * and loads the title menu scene.
 */
using UnityEngine;

[System.Serializable]
public class Credits : MonoBehaviour
{
public GameObject CreditsCloseButton;
public GameObject CreditsObject;

public void StartCredits () {
CreditsObject.active = true;
CreditsCloseButton.active = true;
Debug.Log("function fired");

}

public void ExitFromLevel () {
CreditsCloseButton.active = false;
Application.LoadLevel("TitleMenuScene");
}

public void ExitFromMainMenu () {
CreditsObject.active = false;
CreditsCloseButton.active = false;
}

public void StartCreditsFromMenu () {
CreditsObject.active = true;
CreditsCloseButton.active = true;
}
}
