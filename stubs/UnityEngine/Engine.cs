// Stand-in for the Unity player loop: scene loading, the life-cycle messages, SendMessage, coroutines, deferred Destroy, Instantiate and host-reported contacts, as shared/design.md describes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float Step = 0.02f;
		public static Func<string, Action> SceneBuilder;
		internal static List<GameObject> objects = new List<GameObject>();
		internal static string pendingLevel;
		internal static double clock;
		internal static int frame;
		static List<Object> pendingDestroy = new List<Object>();
		static List<Routine> routines = new List<Routine>();
		static HashSet<(Collider, Collider)> ignored = new HashSet<(Collider, Collider)>();
		static bool building;

		class Routine { public MonoBehaviour owner; public IEnumerator body; public double until; public int frame; }

		internal static IEnumerable<GameObject> Live() { return objects.Where(g => g.inScene && g.activeInHierarchy).ToList(); }

		static IEnumerable<GameObject> Tree(GameObject g) { return new[] { g }.Concat(g.transform.children.SelectMany(c => Tree(c.gameObject))); }

		static IEnumerable<MonoBehaviour> Scripts(GameObject g) { return g.components.OfType<MonoBehaviour>().ToList(); }

		public static void Reset()
		{
			foreach (GameObject g in objects.ToList()) Kill(g);
			objects.Clear(); pendingDestroy.Clear(); routines.Clear(); ignored.Clear();
			pendingLevel = null; clock = 0; frame = 0; Time.timeScale = 1;
			Application.loadedLevelName = null;
		}

		public static void Prefab(GameObject g) { foreach (GameObject t in Tree(g)) t.inScene = false; }

		public static void LoadLevel(string name)
		{
			Action build = SceneBuilder == null ? null : SceneBuilder(name);
			if (build == null) { Debug.LogError("Level '" + name + "' couldn't be loaded because it has not been added to the build settings."); return; }
			foreach (GameObject g in objects.Where(g => !Root(g).keep).ToList()) Kill(g);
			int first = objects.Count;
			building = true;
			build();
			building = false;
			Application.loadedLevelName = name;
			foreach (GameObject g in objects.Skip(first).Where(g => ReferenceEquals(g.transform.parent, null)).ToList()) Wake(g);
			foreach (GameObject g in Live()) foreach (MonoBehaviour m in Scripts(g)) if (m.awake && !m.dying) Call(m, "OnLevelWasLoaded", 0);
		}

		static GameObject Root(GameObject g) { while (!ReferenceEquals(g.transform.parent, null)) g = g.transform.parent.gameObject; return g; }

		internal static void Wake(GameObject root)
		{
			if (building || !root.inScene || !root.activeInHierarchy) return;
			foreach (GameObject g in Tree(root).Where(g => g.activeInHierarchy).ToList())
				foreach (MonoBehaviour m in Scripts(g).Where(m => !m.awake))
				{
					m.awake = true;
					foreach (string message in new[] { "Awake", "Main", "OnEnable" }) if (!m.dying) Call(m, message, null);
				}
		}

		public static void Frame()
		{
			frame++;
			Time.deltaTime = Step * Time.timeScale;
			clock += Time.deltaTime;
			foreach (MonoBehaviour m in Running()) if (!m.started) { m.started = true; Call(m, "Start", null); }
			// FixedUpdate runs exactly once per frame with a fixed Step scaled by timeScale; Unity
			// may run it zero or several times a frame on its own timestep.
			foreach (string message in new[] { "FixedUpdate", "Update" }) foreach (MonoBehaviour m in Running()) if (m.started) Call(m, message, null);
			foreach (Routine r in routines.ToList())
			{
				if (!r.owner || !r.owner.gameObject.activeInHierarchy) routines.Remove(r);
				else if (r.frame < frame && clock >= r.until) { routines.Remove(r); Resume(r); }
			}
			GUI.drawn.Clear();
			// Called once per frame here; Unity calls OnGUI once per GUI event, often several
			// times a frame.
			foreach (MonoBehaviour m in Running()) if (m.started) Call(m, "OnGUI", null);
			GUI.clicked = null;
			while (pendingDestroy.Count > 0)
			{
				Object o = pendingDestroy[0];
				pendingDestroy.RemoveAt(0);
				if (o is GameObject) Kill((GameObject)o);
				else if (o) { Component c = (Component)o; c.gameObject.components.Remove(c); Disable(c); c.destroyed = true; }
			}
			if (pendingLevel != null) { string level = pendingLevel; pendingLevel = null; LoadLevel(level); }
		}

		static List<MonoBehaviour> Running() { return Live().SelectMany(Scripts).Where(m => m.awake && m.enabled && !m.dying).ToList(); }

		static void Disable(Component c)
		{
			MonoBehaviour m = c as MonoBehaviour;
			if (m != null && m.awake && m.enabled && c.gameObject.activeInHierarchy) Call(m, "OnDisable", null);
		}

		static void Kill(GameObject root)
		{
			if (root.destroyed) return;
			foreach (GameObject g in Tree(root).ToList())
			{
				foreach (Component c in g.components) Disable(c);
				foreach (Component c in g.components) c.destroyed = true;
				g.destroyed = true;
				objects.Remove(g);
			}
			root.transform.parent = null;
		}

		internal static void Destroy(Object o)
		{
			if (!o || o.dying) return;
			GameObject g = o as GameObject;
			foreach (Object part in g == null ? new[] { o } : Tree(g).SelectMany(t => t.components.Cast<Object>().Append(t))) part.dying = true;
			pendingDestroy.Add(o);
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Resume(new Routine { owner = owner, body = body });
		}

		static void Resume(Routine r)
		{
			try
			{
				if (!r.body.MoveNext()) return;
			}
			catch (Exception e) { LogException(e); return; }
			// Any yielded value other than WaitForSeconds just resumes on the next frame, whereas
			// Unity gives WaitForEndOfFrame or a yielded Coroutine their own timing.
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.until = clock + (wait == null ? 0 : wait.seconds - 1e-6);
			r.frame = frame;
			routines.Add(r);
		}

		internal static bool Call(MonoBehaviour m, string name, object value)
		{
			foreach (MethodInfo method in m.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(x => x.Name == name))
			{
				ParameterInfo[] ps = method.GetParameters();
				object[] args;
				if (ps.Length == 0) args = new object[0];
				else if (ps.Length == 1 && (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value))) args = new[] { value };
				else continue;
				try
				{
					IEnumerator routine = method.Invoke(m, args) as IEnumerator;
					if (routine != null) StartCoroutine(m, routine);
				}
				catch (TargetInvocationException e) { LogException(e.InnerException); }
				return true;
			}
			return false;
		}

		internal static void LogException(Exception e) { Debug.LogError(e.GetType().Name + ": " + e.Message); }

		internal static void SendMessage(GameObject g, string name, object value, SendMessageOptions options)
		{
			if (!g.inScene || !g.activeInHierarchy) return;
			bool received = false;
			foreach (MonoBehaviour m in Scripts(g)) received |= Call(m, name, value);
			if (!received && options == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + name + " has no receiver!");
		}

		internal static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject clone = Clone(source, null, position - source.transform.position, map);
			foreach (Component c in map.Values.OfType<Component>().Where(c => !(c is Transform)))
				for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						object v = f.GetValue(c);
						Object o = v as Object;
						if (!ReferenceEquals(o, null) && map.ContainsKey(o)) f.SetValue(c, map[o]);
						else if (v is Object[]) f.SetValue(c, Remap((Object[])v, map));
					}
			clone.name = source.name + "(Clone)";
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			Wake(clone);
			return map[original];
		}

		static Array Remap(Object[] items, Dictionary<Object, Object> map)
		{
			Array copy = Array.CreateInstance(items.GetType().GetElementType(), items.Length);
			for (int i = 0; i < items.Length; i++) copy.SetValue(!ReferenceEquals(items[i], null) && map.ContainsKey(items[i]) ? map[items[i]] : items[i], i);
			return copy;
		}

		static GameObject Clone(GameObject source, Transform parent, Vector3 offset, Dictionary<Object, Object> map)
		{
			GameObject g = new GameObject(source.name) { tag = source.tag, activeSelf = source.activeSelf };
			map[source] = g;
			map[source.transform] = g.transform;
			g.transform.position = source.transform.position + offset;
			g.transform.rotation = source.transform.rotation;
			g.transform.localScale = source.transform.localScale;
			g.transform.parent = parent;
			foreach (Component c in source.components.Where(c => !(c is Transform)))
			{
				Component k = (Component)c.Copy();
				k.gameObject = g;
				MonoBehaviour m = k as MonoBehaviour;
				if (m != null) m.awake = m.started = false;
				g.components.Add(k);
				map[c] = k;
			}
			foreach (Transform child in source.transform.children.ToList()) Clone(child.gameObject, g.transform, offset, map);
			return g;
		}

		/// <summary>
		/// No physics runs in this stub. A contact happens only when Collide is called, with the
		/// midpoint as the contact point and the line between centres as the normal, whatever the
		/// sizes or motion. Unity detects contacts itself.
		/// </summary>
		public static bool Collide(GameObject a, GameObject b, bool trigger)
		{
			Collider ca = a.collider, cb = b.collider;
			if (!ca || !cb || !ca.enabled || !cb.enabled || ignored.Contains((ca, cb)) || ignored.Contains((cb, ca))) return false;
			Vector3 mid = (a.transform.position + b.transform.position) / 2;
			if (trigger) { SendMessage(a, "OnTriggerEnter", cb, SendMessageOptions.DontRequireReceiver); SendMessage(b, "OnTriggerEnter", ca, SendMessageOptions.DontRequireReceiver); }
			else
			{
				SendMessage(a, "OnCollisionEnter", new Collision(b, mid, b.transform.position - a.transform.position), SendMessageOptions.DontRequireReceiver);
				SendMessage(b, "OnCollisionEnter", new Collision(a, mid, a.transform.position - b.transform.position), SendMessageOptions.DontRequireReceiver);
			}
			return true;
		}

		internal static void Ignore(Collider a, Collider b) { ignored.Add((a, b)); }
	}
}
