// Stand-in for Input.Touches' swipe events: a host reports a whole swipe with Gesture.Swipe, which raises start, swiping, swipe and end in that order.
using UnityEngine;

public class SwipeInfo
{
	public Vector2 startPoint;
	public Vector2 direction;
	public float speed;
}

public delegate void SwipeHandler(SwipeInfo sw);

public static class Gesture
{
	public static event SwipeHandler onSwipeStartE;
	public static event SwipeHandler onSwipingE;
	public static event SwipeHandler onSwipeE;
	public static event SwipeHandler onSwipeEndE;

	public static void Swipe(Vector2 startPoint, Vector2 direction, float speed)
	{
		SwipeInfo sw = new SwipeInfo { startPoint = startPoint, direction = direction, speed = speed };
		foreach (SwipeHandler e in new[] { onSwipeStartE, onSwipingE, onSwipeE, onSwipeEndE }) if (e != null) e(sw);
	}
}
