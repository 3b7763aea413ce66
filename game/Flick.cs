/*
 * Turns swipes on a launcher sphere into shots. While enabled it listens for Gesture swipe events.
 * A swipe that starts on source fires shootObject from source and OPshootObject from OPsource in
 * opposite directions, then notifies the managers. Update looks up missing managers by name and
 * allows a shot only when no SubP object exists.
 */
using UnityEngine;


[System.Serializable]
public class Flick : MonoBehaviour 
{
	public GameObject MainGameManager;
	public GameObject GameMenuManager;
	public GameObject GM;
	public Transform source;
	public GameObject shootObject;
	public float forceModifier = 1f;
	public Transform OPsource;
	public GameObject OPshootObject;
	public float OPforceModifier = -1f;
	public string CurrentLevel;
	public bool flick;
	/// <summary>
	/// Selects the force formula in OnSwipe; nothing in this class changes it from 1, so the
	/// speed-based branch runs.
	/// </summary>
	private int forceFactor = 1;
 
	public void Awake()
   	{
		// Defaults source to a child named fireSphere.
		if (source == null) source = transform.Find ("fireSphere");
   	}
 
	public void Update()
	{
	    if(MainGameManager == null)
		MainGameManager = GameObject.Find ("MainGameManager");
		
		if(GameMenuManager == null)
		GameMenuManager = GameObject.Find("GameMenu");
		
		if(GM == null)
		GM = GameObject.Find("GM");
	
	// Recomputed every frame, so a value set through CanFlick lasts only until the next Update.
	GameObject subP = GameObject.FindGameObjectWithTag ("SubP");
	if( subP == null )
		flick = true;
	else
		flick = false;
	}
 
	public void OnEnable () {
		// OnDisable removes these handlers, so a disabled object gets no swipe events.
		Gesture.onSwipeStartE += OnSwipeStart;
   		Gesture.onSwipeEndE += OnSwipeEnd;
		Gesture.onSwipeE += OnSwipe;
		Gesture.onSwipingE += OnSwiping;
	}
	
	public void CanFlick(bool canFlick){
		flick = canFlick;
	}
	
	public void OnSwiping(SwipeInfo sw){
	
	}
	
	public void OnDisable () {
		Gesture.onSwipeStartE -= OnSwipeStart;
   		Gesture.onSwipeEndE -= OnSwipeEnd;
		Gesture.onSwipeE -= OnSwipe;
		Gesture.onSwipingE -= OnSwiping;
	}
	
	public void OnSwipeStart(SwipeInfo sw){
		var ray = Camera.main.ScreenPointToRay(sw.startPoint);
		RaycastHit hit;
		
		// Pressing the sphere shrinks it to 2.2 as feedback, and OnSwipeEnd restores it to 2.5.
		if (Physics.Raycast (ray, out hit, Mathf.Infinity) && hit.transform == source)
			 source.localScale = new Vector3(2.2f,2.2f,.4f);
	}
 
	public void OnSwipeEnd(SwipeInfo sw){
		if(source)
			source.localScale = new Vector3(2.5f,2.5f,.4f);
	}
 
	public void OnSwipe (SwipeInfo sw) 
	{
		var ray = Camera.main.ScreenPointToRay(sw.startPoint);
		RaycastHit hit;
		
		if (flick)
		{
		if (Physics.Raycast (ray, out hit, Mathf.Infinity) && hit.transform == source)
		{
			// Both projectiles spawn at their source's origin with no rotation.
			GameObject go = (GameObject)Instantiate (shootObject, source.TransformPoint (new Vector3(0, 0, 0)), Quaternion.identity);
			GameObject goP = (GameObject)Instantiate(OPshootObject, OPsource.TransformPoint (new Vector3(0,0,0)), Quaternion.identity);
			float force;
			
			if (forceFactor == 0)
			{
				// This branch scales swipe length by 1.5 under the same 450 to 500 clamp.
				force = Mathf.Clamp (sw.direction.magnitude * forceModifier * 1.5f, 450, 500);
				sw.direction.Normalize();
				go.rigidbody.AddForce (new Vector3(sw.direction.x, sw.direction.y, 0) * force);
				goP.rigidbody.AddForce (new Vector3(sw.direction.x, sw.direction.y, 0) * -force);
				MainGameManager.SendMessage("AttemptAdd");
				GameMenuManager.SendMessage("UpdateCurrentFlickAmount");
				GM.SendMessage("FindBalls");

			}
			else if (forceFactor == 1)
			{
				// Force is clamped to the range 450 to 500: a swipe speed of 300 with modifier 1
				// gives 450, and a speed of 800 gives 500.
				force = Mathf.Clamp (sw.speed * forceModifier * 1.0f, 450, 500);
				sw.direction.Normalize();
				go.rigidbody.AddForce (new Vector3(sw.direction.x, sw.direction.y, 0) * force);
				// The second shot gets the same force in the opposite direction.
				goP.rigidbody.AddForce (new Vector3(sw.direction.x, sw.direction.y, 0) * -force);
				// Without DontRequireReceiver, Unity logs an error if no component on these
				// objects has the named method.
				MainGameManager.SendMessage("AttemptAdd");
				GameMenuManager.SendMessage("UpdateCurrentFlickAmount");
				GM.SendMessage("FindBalls");
			
				
			}
		}
		
		}
	
	}
}
