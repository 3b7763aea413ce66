// Stand-in for Unity's UnityEngine (Object, GameObject, Component, MonoBehaviour, Transform): only the members Quantum's scripts call; the player loop that runs them is in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class Object
	{
		string objectName;
		internal bool destroyed, dying;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
		public static bool operator ==(Object a, Object b) { if (!a || !b) return !a && !b; return ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }

		internal Object Copy() { return (Object)MemberwiseClone(); }

		public static void Destroy(Object o) { Engine.Destroy(o); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Engine.Instantiate(original, position, rotation); }
		public static void DontDestroyOnLoad(Object o) { (o as GameObject ?? ((Component)o).gameObject).keep = true; }
		public static Object[] FindObjectsOfType(Type type) { return Engine.Live().SelectMany(g => g.components).Where(type.IsInstanceOfType).ToArray(); }
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal bool activeSelf = true, inScene = true, keep;
		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		/// <summary>
		/// Setting false calls no OnDisable, and setting true wakes only scripts not yet awake, so
		/// OnEnable doesn't run again; Unity calls OnDisable and OnEnable on every change.
		/// </summary>
		public bool active { get { return activeSelf; } set { activeSelf = value; if (value) Engine.Wake(this); } }
		internal bool activeInHierarchy { get { return activeSelf && !destroyed && (ReferenceEquals(transform.parent, null) || transform.parent.gameObject.activeInHierarchy); } }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour) Engine.Wake(this);
			return c;
		}

		public Component GetComponent(string type) { return components.FirstOrDefault(c => c.GetType().Name == type); }
		public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }
		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public GameObject gameObject { get { return this; } }

		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { Engine.SendMessage(this, methodName, value, options); }
		public void SendMessage(string methodName, SendMessageOptions options) { Engine.SendMessage(this, methodName, null, options); }

		/// <summary>
		/// Matches the name exactly, with no path lookup of the kind Unity's Find does for names
		/// containing /.
		/// </summary>
		public static GameObject Find(string name) { return Engine.Live().FirstOrDefault(g => g.name == name); }
		public static GameObject FindWithTag(string tag) { return Engine.Live().FirstOrDefault(g => g.tag == tag); }
		public static GameObject FindGameObjectWithTag(string tag) { return FindWithTag(tag); }
		public static GameObject[] FindGameObjectsWithTag(string tag) { return Engine.Live().Where(g => g.tag == tag).ToArray(); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Collider collider { get { return gameObject.collider; } }
		public Animation animation { get { return gameObject.animation; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Renderer renderer { get { return gameObject.renderer; } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { gameObject.SendMessage(methodName, value, options); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awake, started;

		public void StartCoroutine(IEnumerator routine) { Engine.StartCoroutine(this, routine); }
	}

	public enum Space { World }

	public class Transform : Component, IEnumerable
	{
		/// <summary>
		/// A plain world field: moving a parent leaves its children where they were, unlike Unity,
		/// where children follow.
		/// </summary>
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);
		Transform parentTransform;
		internal List<Transform> children = new List<Transform>();

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (!ReferenceEquals(parentTransform, null)) parentTransform.children.Remove(this);
				parentTransform = value;
				if (!ReferenceEquals(value, null)) value.children.Add(this);
			}
		}

		public Transform Find(string name) { return children.FirstOrDefault(c => c.name == name); }
		public bool IsChildOf(Transform other) { for (Transform t = this; t != null; t = t.parentTransform) if (ReferenceEquals(t, other)) return true; return false; }
		public void DetachChildren() { foreach (Transform c in children.ToArray()) c.parent = null; }
		public void Rotate(Vector3 eulerAngles, Space relativeTo) { rotation = Quaternion.Euler(eulerAngles) * rotation; }
		/// <summary>
		/// Uses only this transform's own rotation and scale, not those of its parents as Unity's
		/// TransformPoint does.
		/// </summary>
		public Vector3 TransformPoint(Vector3 p) { return position + rotation * new Vector3(p.x * localScale.x, p.y * localScale.y, p.z * localScale.z); }
		public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }
	}
}
