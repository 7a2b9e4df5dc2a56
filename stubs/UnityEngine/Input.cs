// Stand-in for the Unity engine: Input keys and touches, as the host or a test sets them.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
	}

	public static class Input
	{
		static readonly HashSet<string> held = new HashSet<string>();
		public static readonly List<Touch> touches = new List<Touch>();

		// The host or a test holds a key (Unity's names: "left", "up", "space") or lets it go.
		public static void SetKey(string key, bool down) { if (down) held.Add(key); else held.Remove(key); }
		public static bool GetKey(string key) { return held.Contains(key); }
		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int index) { return touches[index]; }
		internal static void Reset() { held.Clear(); touches.Clear(); }
	}
}
