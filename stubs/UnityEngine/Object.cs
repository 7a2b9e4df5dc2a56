// Stand-in for the Unity engine: Object, GameObject, Component, Behaviour and MonoBehaviour,
// with lookups, active state, messages, Instantiate as a deep copy, Destroy with its delay and DontDestroyOnLoad.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		static int nextId;
		readonly int id = ++nextId;
		internal bool destroyed;
		public virtual string name { get; set; } = "";

		public int GetInstanceID() { return id; }
		public override string ToString() { return name; }
		public override bool Equals(object o) { return o is Object x ? this == x : (o == null && destroyed); }
		public override int GetHashCode() { return id; }

		static bool Dead(Object o) { return o is null || o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			if (Dead(a) || Dead(b)) return Dead(a) && Dead(b);
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !Dead(o); }

		internal Object ShallowCopy() { return (Object)MemberwiseClone(); }

		public static void Destroy(Object o) { Destroy(o, 0f); }
		public static void Destroy(Object o, float t)
		{
			if (Dead(o)) return;
			Engine.destroyQueue.Add(new KeyValuePair<float, Object>(Time.time + t, o));
		}
		public static void DestroyImmediate(Object o) { Engine.DestroyNow(o); }

		public static void DontDestroyOnLoad(Object o)
		{
			GameObject g = o as GameObject ?? (o as Component)?.gameObject;
			if (g != null) g.transform.root.gameObject.keep = true;
		}

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate((Object)original, position, rotation); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			if (Dead(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			// Only GameObjects and Components can be copied here, because any other Object, such
			// as a Material, fails this cast. Unity clones such assets.
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			GameObject copy = source.CopyTree(map);
			copy.name = source.name + "(Clone)";
			foreach (var pair in map) pair.Value.Remap(map);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.Register();
			return map[original];
		}

		// After a deep copy: fields that point inside the copied tree point at the copies.
		internal virtual void Remap(Dictionary<Object, Object> map) { }

		internal static object RemapValue(object v, Dictionary<Object, Object> map)
		{
			if (v is Object o) return o is not null && map.TryGetValue(o, out Object c) ? c : v;
			if (v is Array a && !(v is string))
			{
				var b = (Array)a.Clone();
				if (typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
					for (int i = 0; i < b.Length; i++) b.SetValue(RemapValue(b.GetValue(i), map), i);
				return b;
			}
			if (v is IList l && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
			{
				var n = (IList)Activator.CreateInstance(v.GetType());
				foreach (object x in l) n.Add(RemapValue(x, map));
				return n;
			}
			return v;
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute { }

	public enum SendMessageOptions { DontRequireReceiver }

	public class GameObject : Object
	{
		public Transform transform { get; internal set; }
		internal readonly List<Component> components = new List<Component>();
		public string tag { get; set; } = "Untagged";
		public int layer;
		bool active = true;
		internal bool keep, registered;
		// A blank placeholder (a field the scene would wire, a missing prefab) carries whatever engine
		// component the code asks of it.
		public bool placeholder;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, true) { }
		internal GameObject(string name, bool register)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			if (register) Register();
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy
		{
			get { return active && registered && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		// Puts the object and its children in the scene, waking their scripts.
		internal void Register()
		{
			foreach (GameObject g in Tree()) { if (!g.registered) { g.registered = true; Engine.objects.Add(g); } }
			Engine.Activate(this);
		}

		internal IEnumerable<GameObject> Tree()
		{
			yield return this;
			foreach (Transform c in transform.children.ToArray())
				foreach (GameObject g in c.gameObject.Tree()) yield return g;
		}

		public void SetActive(bool value)
		{
			if (active == value) return;
			if (!value)
			{
				bool was = activeInHierarchy;
				if (was) Engine.Deactivate(this);
				active = false;
			}
			else
			{
				active = true;
				Engine.Activate(this);
			}
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type t)
		{
			if (t == typeof(Transform) || t == typeof(RectTransform)) return transform;
			var c = (Component)Activator.CreateInstance(t);
			c.gameObject = this;
			components.Add(c);
			if (activeInHierarchy) Engine.Activate(this);
			return c;
		}

		internal void UseRectTransform()
		{
			if (transform is RectTransform) return;
			var r = new RectTransform();
			r.CopyFrom(transform);
			components[components.IndexOf(transform)] = r;
			transform = r;
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(Type t)
		{
			foreach (Component c in components) if (t.IsInstanceOfType(c) && !c.destroyed) return c;
			if (placeholder && t.Assembly == typeof(Object).Assembly && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract)
			{
				if (t == typeof(RectTransform)) { UseRectTransform(); return transform; }
				return AddComponent(t);
			}
			return null;
		}
		public T[] GetComponents<T>()
		{
			var l = new List<T>();
			foreach (Component c in components) if (c is T x && !c.destroyed) l.Add(x);
			return l.ToArray();
		}
		public T GetComponentInChildren<T>()
		{
			foreach (GameObject g in Tree())
				if (g.activeInHierarchy) { T c = g.GetComponent<T>(); if (c != null) return c; }
			return default(T);
		}
		public T[] GetComponentsInChildren<T>()
		{
			var l = new List<T>();
			foreach (GameObject g in Tree()) if (g.activeInHierarchy) l.AddRange(g.GetComponents<T>());
			return l.ToArray();
		}

		public static GameObject Find(string name)
		{
			// Matches the whole name only. Unity also accepts a path with "/" through the
			// hierarchy.
			foreach (GameObject g in Engine.objects.ToArray())
				if (g.name == name && g.activeInHierarchy) return g;
			return null;
		}
		public static GameObject FindWithTag(string tag)
		{
			// An unknown tag gives null in this stub, unlike Unity, which throws for a tag that is
			// not defined.
			foreach (GameObject g in Engine.objects.ToArray())
				if (g.tag == tag && g.activeInHierarchy) return g;
			return null;
		}
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.objects.FindAll(g => g.tag == tag && g.activeInHierarchy).ToArray();
		}

		public void SendMessage(string method, object value, SendMessageOptions options)
		{
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour m && !m.destroyed) Engine.Call(m, method, value);
		}
		public void BroadcastMessage(string method, object value)
		{
			foreach (GameObject g in Tree())
				if (g.activeInHierarchy) g.SendMessage(method, value, SendMessageOptions.DontRequireReceiver);
		}

		internal GameObject CopyTree(Dictionary<Object, Object> map)
		{
			var g = new GameObject(name, false) { tag = tag, layer = layer, active = active, placeholder = placeholder };
			map[this] = g;
			g.transform.CopyFrom(transform);
			if (transform is RectTransform) g.UseRectTransform();
			map[transform] = g.transform;
			foreach (Component c in components)
			{
				if (c is Transform || c.destroyed) continue;
				// MemberwiseClone copies every field, private and non-serialized ones included.
				// Unity's Instantiate copies only serialized fields and leaves the rest at their
				// initial values.
				var n = (Component)c.ShallowCopy();
				n.CopyReset(g);
				g.components.Add(n);
				map[c] = n;
			}
			foreach (Transform child in transform.children)
				child.gameObject.CopyTree(map).transform.SetParent(g.transform, false);
			return g;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(); }

		// A copy made by Instantiate: its own engine state, on its new object.
		internal virtual void CopyReset(GameObject owner) { gameObject = owner; }
		// Engine components that move or play on their own advance here once a frame.
		internal virtual void Tick(float dt) { }

		internal override void Remap(Dictionary<Object, Object> map)
		{
			for (Type t = GetType(); t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsInitOnly) f.SetValue(this, RemapValue(f.GetValue(this), map));
		}
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value) return;
				isEnabled = value;
				if (this is MonoBehaviour m && gameObject.activeInHierarchy && m.awoken)
				{
					m.onNow = value;
					Engine.Call(m, value ? "OnEnable" : "OnDisable", null);
				}
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started, onNow;
		internal List<Coroutine> routines = new List<Coroutine>();

		internal override void CopyReset(GameObject owner)
		{
			base.CopyReset(owner);
			awoken = started = false;
			routines = new List<Coroutine>();
		}

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.Start(this, routine, null); }
		public Coroutine StartCoroutine(string method) { return StartCoroutine(method, null); }
		public Coroutine StartCoroutine(string method, object value)
		{
			MethodInfo m = Engine.FindMethod(GetType(), method);
			if (m == null) { Engine.Errors.Add("Coroutine '" + method + "' couldn't be started!"); return null; }
			var it = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
			return Engine.Start(this, it, method);
		}
		public void StopCoroutine(string method) { foreach (Coroutine c in routines.ToArray()) if (c.method == method) c.Stop(); }
		public void StopCoroutine(IEnumerator routine) { foreach (Coroutine c in routines.ToArray()) if (c.routine == routine) c.Stop(); }
		public void StopCoroutine(Coroutine routine) { if (routine != null) routine.Stop(); }
		public void StopAllCoroutines() { foreach (Coroutine c in routines.ToArray()) c.Stop(); }
	}
}
