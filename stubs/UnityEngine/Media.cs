// Stand-in for the Unity engine: Animation, AudioSource, ParticleSystem, Renderer, Camera and the art
// assets. No picture and no sound: blank clips that play for their length, and plain state to read back.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object { }
	public class AudioClip : Object { public float length = 1; }

	public class Material : Object
	{
		public Vector2 mainTextureOffset;
		/// <summary>
		/// Ignores the property name and always sets the main offset. Unity sets the named texture
		/// property.
		/// </summary>
		public void SetTextureOffset(string property, Vector2 offset) { mainTextureOffset = offset; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		Material mat;
		public Material material { get { return mat ?? (mat = new Material()); } }
	}
	public class MeshRenderer : Renderer { }

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;
	}

	public class AnimationState
	{
		public float speed = 1;
		// A blank clip: one second long.
		public float length = 1;
		public float time;
		internal bool playing;
	}

	public class Animation : Behaviour
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public AnimationState this[string name]
		{
			get
			{
				if (!states.TryGetValue(name, out AnimationState s)) states[name] = s = new AnimationState();
				return s;
			}
		}
		public bool Play() { return Play("default"); }
		/// <summary>
		/// An unknown name makes a new blank state and returns true. Unity returns false for a clip
		/// it does not have.
		/// </summary>
		public bool Play(string name)
		{
			foreach (AnimationState s in states.Values) s.playing = false;
			AnimationState a = this[name];
			a.time = 0; a.playing = true;
			return true;
		}
		public void Stop() { foreach (AnimationState s in states.Values) { s.playing = false; s.time = 0; } }
		public bool isPlaying { get { foreach (AnimationState s in states.Values) if (s.playing) return true; return false; } }
		internal override void Tick(float dt)
		{
			foreach (AnimationState s in states.Values)
				if (s.playing) { s.time += dt * s.speed; if (s.time >= s.length || s.time < 0) s.playing = false; }
		}
		internal override void CopyReset(GameObject owner)
		{
			base.CopyReset(owner);
			var copy = new Dictionary<string, AnimationState>();
			foreach (var kv in states) copy[kv.Key] = new AnimationState { speed = kv.Value.speed, length = kv.Value.length };
			states = copy;
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public bool loop;
		float left;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; left = clip == null ? 0 : clip.length; }
		public void Stop() { isPlaying = false; }
		/// <summary>
		/// Plays nothing and creates no object. Unity spawns a temporary audio source at the point.
		/// </summary>
		public static void PlayClipAtPoint(AudioClip c, Vector3 position) { }
		public static void PlayClipAtPoint(AudioClip c, Vector3 position, float volume) { }
		internal override void Tick(float dt)
		{
			if (isPlaying && !loop) { left -= dt; if (left <= 0) isPlaying = false; }
		}
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}
}
