// Stand-in for the PlayHaven ad SDK's content requester: asked for content, it logs the request; no ad is shown.
using UnityEngine;

public class PlayHavenContentRequester : MonoBehaviour
{
	public void RequestPlayHavenContent() { Debug.Log("PlayHaven content requested: " + name); }
}
