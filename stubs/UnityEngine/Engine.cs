// Stand-in for the Unity engine: the frame loop in simulated time, messages, coroutines, scene
// loads, and the entries (Engine.Run, Engine.Reset, Engine.StartDue) that the host and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		// One frame, and one physics step, of simulated time.
		public const float FrameTime = 0.02f;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<KeyValuePair<float, Object>> destroyQueue = new List<KeyValuePair<float, Object>>();
		internal static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
		internal static string pendingScene;

		// The host builds a scene's objects when the game loads it by name.
		public static Action<string> SceneLoader;
		public static string SceneName { get; private set; } = "";
		// Scripts' exceptions are logged and the frame goes on, as in Unity; the host and tests read them here.
		public static readonly List<string> Errors = new List<string>();

		// The objects in the scene, for the host.
		public static GameObject[] Objects() { return objects.ToArray(); }

		public static void Reset()
		{
			foreach (GameObject g in objects.ToArray())
			{
				foreach (Component c in g.components) c.destroyed = true;
				g.destroyed = true;
			}
			objects.Clear(); destroyQueue.Clear(); loads.Clear(); Errors.Clear();
			pendingScene = null; SceneName = "";
			Time.Reset(); Input.Reset(); PlayerPrefs.DeleteAll(); Resources.cache.Clear();
			Physics.Reset(); Application.LastOpenedURL = null;
		}

		// Builds a scene now through the host's loader, as at the start of the game.
		public static void LoadScene(string name)
		{
			foreach (GameObject g in objects.ToArray())
				if (g.transform.parent == null && !g.keep) DestroyNow(g);
			SceneName = name;
			SceneLoader?.Invoke(name);
		}

		public static void Run(float seconds)
		{
			for (float t = 0; t < seconds - 1e-4f; t += FrameTime) Frame();
		}

		public static void Frame()
		{
			Time.Advance(FrameTime);
			foreach (var d in destroyQueue.ToArray())
				if (d.Key <= Time.time) { destroyQueue.Remove(d); DestroyNow(d.Value); }
			StartDue();
			if (Time.timeScale > 0)
			{
				Physics.Step(Time.deltaTime);
				Each("FixedUpdate");
			}
			Each("Update");
			foreach (GameObject g in objects.ToArray())
				if (g.activeInHierarchy)
					foreach (Component c in g.components.ToArray())
						if (!(c is Behaviour b) || b.enabled) c.Tick(Time.deltaTime);
			foreach (MonoBehaviour m in Behaviours())
				foreach (Coroutine c in m.routines.ToArray()) c.Resume();
			Each("LateUpdate");
			foreach (AsyncOperation op in loads.ToArray()) op.Tick();
			if (pendingScene != null) { string s = pendingScene; pendingScene = null; LoadScene(s); }
		}

		static List<MonoBehaviour> Behaviours()
		{
			var l = new List<MonoBehaviour>();
			foreach (GameObject g in objects.ToArray())
				if (g.activeInHierarchy)
					foreach (Component c in g.components)
						if (c is MonoBehaviour m && !m.destroyed) l.Add(m);
			return l;
		}

		// The Starts of the scripts that are on and have not started, as before a frame's input.
		public static void StartDue() { foreach (MonoBehaviour m in Behaviours()) StartIfDue(m); }

		static void StartIfDue(MonoBehaviour m)
		{
			if (m.started || !m.awoken || !m.enabled || !m.gameObject.activeInHierarchy || m.destroyed) return;
			m.started = true;
			Call(m, "Start", null);
		}

		static void Each(string message)
		{
			foreach (MonoBehaviour m in Behaviours())
			{
				StartIfDue(m);
				if (m.enabled && m.started && !m.destroyed && m.gameObject.activeInHierarchy) Call(m, message, null);
			}
		}

		// Awake and OnEnable for the scripts of an object that is now active in the scene.
		internal static void Activate(GameObject g)
		{
			if (!g.activeInHierarchy) return;
			foreach (GameObject o in g.Tree())
			{
				if (!o.activeInHierarchy) continue;
				foreach (Component c in o.components.ToArray())
					if (c is MonoBehaviour m && !m.destroyed)
					{
						if (!m.awoken) { m.awoken = true; Call(m, "Awake", null); if (m.enabled) Call(m, "OnEnable", null); }
						else if (m.enabled && !m.onNow) Call(m, "OnEnable", null);
						m.onNow = m.enabled;
					}
			}
		}

		internal static void Deactivate(GameObject g)
		{
			foreach (GameObject o in g.Tree())
				if (o.activeInHierarchy)
					foreach (Component c in o.components.ToArray())
						// A body that comes back on starts its sweep from where it is put then.
						if (c is Rigidbody r) r.last = null;
						else if (c is MonoBehaviour m && m.awoken)
						{
							m.StopAllCoroutines();
							if (m.enabled) Call(m, "OnDisable", null);
							m.onNow = false;
						}
		}

		internal static void DestroyNow(Object o)
		{
			if (o is null || o.destroyed) return;
			if (o is GameObject g)
			{
				if (g.activeInHierarchy) Deactivate(g);
				foreach (GameObject x in g.Tree())
				{
					foreach (Component c in x.components.ToArray())
						if (c is MonoBehaviour m && m.awoken) Call(m, "OnDestroy", null);
					foreach (Component c in x.components) c.destroyed = true;
					x.destroyed = true;
					objects.Remove(x);
				}
				g.transform.SetParent(null, false);
			}
			else if (o is Component c)
			{
				if (c is Transform) { DestroyNow(c.gameObject); return; }
				if (c is MonoBehaviour m && m.awoken)
				{
					m.StopAllCoroutines();
					if (m.enabled && m.gameObject.activeInHierarchy) Call(m, "OnDisable", null);
					Call(m, "OnDestroy", null);
				}
				c.destroyed = true;
				c.gameObject.components.Remove(c);
			}
			else o.destroyed = true;
		}

		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		internal static MethodInfo FindMethod(Type t, string name)
		{
			if (methods.TryGetValue((t, name), out MethodInfo m)) return m;
			for (Type x = t; x != null && m == null; x = x.BaseType)
				foreach (MethodInfo c in x.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (c.Name == name && c.GetParameters().Length <= 1) { m = c; break; }
			return methods[(t, name)] = m;
		}

		// Calls a script's message by name, as the engine does, when it has one.
		internal static void Call(MonoBehaviour m, string name, object arg)
		{
			MethodInfo mi = FindMethod(m.GetType(), name);
			if (mi == null) return;
			try
			{
				object r = mi.Invoke(m, mi.GetParameters().Length == 0 ? null : new[] { arg });
				if (r is IEnumerator it && m.gameObject.activeInHierarchy) Start(m, it, null);
			}
			catch (TargetInvocationException e) { Fail(m, name, e.InnerException); }
			catch (ArgumentException e) { Fail(m, name, e); }
		}

		internal static void Fail(MonoBehaviour m, string where, Exception e)
		{
			string s = e.GetType().Name + ": " + e.Message + " in " + m.GetType().Name + "." + where + " on " + m.gameObject.name
				+ " " + e.StackTrace?.Split('\n')[0].Trim();
			Errors.Add(s);
		}

		internal static Coroutine Start(MonoBehaviour m, IEnumerator routine, string method)
		{
			if (!m.gameObject.activeInHierarchy)
			{
				Errors.Add("Coroutine couldn't be started because the game object '" + m.gameObject.name + "' is inactive!");
				return null;
			}
			var c = new Coroutine { owner = m, routine = routine, method = method };
			m.routines.Add(c);
			c.Step();
			return c;
		}
	}

	public class YieldInstruction { }

	public class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal string method;
		internal bool done;
		object waiting;
		float until;
		int steppedAt = -1;

		internal void Stop() { done = true; owner.routines.Remove(this); }

		internal void Resume()
		{
			if (done || steppedAt == Time.frameCount) return;
			switch (waiting)
			{
				case WaitForSeconds _: if (Time.time < until - 1e-5f) return; break;
				case Coroutine c: if (!c.done) return; break;
				case CustomYieldInstruction y: if (y.keepWaiting) return; break;
				case AsyncOperation a: if (!a.isDone) return; break;
			}
			Step();
		}

		internal void Step()
		{
			bool more;
			steppedAt = Time.frameCount;
			try { more = routine.MoveNext(); }
			catch (Exception e) { Engine.Fail(owner, method ?? "coroutine", e); more = false; }
			if (done) return;
			if (!more) { Stop(); return; }
			waiting = routine.Current;
			if (waiting is WaitForSeconds w) until = Time.time + w.seconds;
			else if (waiting is IEnumerator inner) waiting = Engine.Start(owner, inner, null);
		}
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current { get { return null; } }
		public bool MoveNext() { return keepWaiting; }
		public void Reset() { }
	}

	public static class Time
	{
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		internal static int frameCount { get; private set; }
		static float scale = 1;
		public static float timeScale
		{
			get { return scale; }
			set { if (value < 0) throw new ArgumentException("Time.timeScale is out of range."); scale = value; }
		}
		internal static void Advance(float dt)
		{
			frameCount++; deltaTime = dt * scale; time += deltaTime;
		}
		internal static void Reset() { time = deltaTime = 0; frameCount = 0; scale = 1; }
	}

	public static class Debug
	{
		// Silent, so the host's console shows the game; scripts' errors are in Engine.Errors.
		public static void Log(object message) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}

	public static class Gizmos
	{
		public static Color color;
		public static void DrawLine(Vector3 from, Vector3 to) { }
		public static void DrawWireSphere(Vector3 center, float radius) { }
	}

	public class AsyncOperation : YieldInstruction
	{
		internal string scene;
		float loaded;
		public bool allowSceneActivation = true;
		public bool isDone { get; private set; }
		// Loading takes nine frames, then holds until the scene may be activated, as in Unity.
		internal void Tick()
		{
			loaded += 0.1f;
			if (loaded >= 0.9f && allowSceneActivation)
			{
				Engine.loads.Remove(this);
				isDone = true;
				Engine.LoadScene(scene);
			}
		}
	}

	public static class Application
	{
		// The address that the game last opened, as a phone's browser or store would.
		public static string LastOpenedURL { get; internal set; }
		public static void OpenURL(string url) { LastOpenedURL = url; }
		public static void LoadLevel(string name) { Engine.pendingScene = name; }
		public static AsyncOperation LoadLevelAsync(string name)
		{
			var op = new AsyncOperation { scene = name };
			Engine.loads.Add(op);
			return op;
		}
	}

	public static class Resources
	{
		internal static readonly Dictionary<string, GameObject> cache = new Dictionary<string, GameObject>();
		// Missing art: a blank placeholder prefab named after the resource, outside the scene.
		public static Object Load(string path)
		{
			if (!cache.TryGetValue(path, out GameObject g))
				cache[path] = g = new GameObject(path, false) { placeholder = true };
			return g;
		}
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public static class Handheld
	{
		public static void Vibrate() { }
	}
}

namespace UnityEngine.SceneManagement
{
	// Only named by the scripts' usings.
	public static class SceneManager { }
}
