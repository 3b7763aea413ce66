// Stand-in for Unity's built-in components and assets that Quantum's scripts use: physics bodies and contacts, animation, audio, renderer, camera, clips and textures.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		/// <summary>
		/// Adds the force straight to velocity; Unity's default force mode scales it by mass and
		/// time step.
		/// </summary>
		public void AddForce(Vector3 force) { velocity = velocity + force; }
		public void AddRelativeForce(Vector3 force) { velocity = velocity + transform.rotation * force; }
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public struct ContactPoint
	{
		public Vector3 point;
		public Vector3 normal;
	}

	public class Collision
	{
		public GameObject gameObject;
		public ContactPoint[] contacts;
		public Collision(GameObject other, Vector3 point, Vector3 normal) { gameObject = other; contacts = new[] { new ContactPoint { point = point, normal = normal.normalized } }; }
	}

	public struct Ray
	{
		public Vector3 origin;
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public static class Physics
	{
		public static void IgnoreCollision(Collider a, Collider b) { Engine.Ignore(a, b); }

		public static bool Raycast(Ray ray, out RaycastHit hit, float distance)
		{
			// Ignores the ray's direction and distance and picks the enabled collider whose x-y
			// box holds the origin, lowest z first; Unity casts along the ray.
			Collider best = Engine.Live().Select(g => g.collider).Where(c => c && c.enabled
				&& System.Math.Abs(c.transform.position.x - ray.origin.x) <= c.size.x / 2 && System.Math.Abs(c.transform.position.y - ray.origin.y) <= c.size.y / 2)
				.OrderBy(c => c.transform.position.z).FirstOrDefault();
			hit = new RaycastHit { transform = best ? best.transform : null };
			return best;
		}
	}

	public class Camera : Component
	{
		public static Camera main { get { GameObject g = GameObject.FindWithTag("MainCamera"); return g ? g.GetComponent<Camera>() : null; } }
		public Ray ScreenPointToRay(Vector3 position) { return new Ray { origin = new Vector3(position.x, position.y, 0)}; }
	}

	public class AnimationState
	{
		public float speed = 1;
		public float normalizedTime;
	}

	public class Animation : Component
	{
		public Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public bool isPlaying;
		public AnimationState this[string clip] { get { if (!states.ContainsKey(clip)) states[clip] = new AnimationState(); return states[clip]; } }
		public void Play() { isPlaying = true; }
	}

	public class AudioClip : Object { }

	public class Texture : Object { }

	public class AudioSource : Component
	{
		public AudioClip clip;
		public float volume = 1, pitch = 1;
		public bool isPlaying;
		public void Play() { isPlaying = true; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
