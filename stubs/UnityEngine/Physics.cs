// Stand-in for the Unity engine: Rigidbody motion and forces, colliders as simple bounds from their
// transform, OnCollisionEnter when two start to touch, and Physics.Raycast.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Only two modes exist here; Unity's ForceMode also has Acceleration and VelocityChange.
	/// </summary>
	public enum ForceMode { Force, Impulse }

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool useGravity = true;
		public bool isKinematic;
		internal Vector3 force;
		internal Vector3? last;

		public void AddForce(Vector3 f) { AddForce(f, ForceMode.Force); }
		public void AddForce(Vector3 f, ForceMode mode)
		{
			// A body of mass 1: a force acts over the next step, an impulse at once.
			if (mode == ForceMode.Force) force += f; else velocity += f;
		}
		internal override void CopyReset(GameObject owner) { base.CopyReset(owner); last = null; }
	}

	public class Collider : Component
	{
		public bool enabled = true;
		internal Rigidbody attachedRigidbody
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
				{
					var r = t.gameObject.GetComponents<Rigidbody>();
					if (r.Length > 0) return r[0];
				}
				return null;
			}
		}
		internal virtual Vector3 Size { get { return Vector3.one; } }
		// World bounds, ignoring rotation.
		internal void Bounds(out Vector3 min, out Vector3 max)
		{
			Vector3 c = transform.position, s = Vector3.Scale(Size, transform.lossyScale);
			Vector3 e = new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)) / 2;
			min = c - e; max = c + e;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;
		internal override Vector3 Size { get { return size; } }
	}

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;
		/// <summary>
		/// The sphere is handled as a cube of side 2 × radius for both contacts and rays, whereas
		/// Unity tests the round shape.
		/// </summary>
		internal override Vector3 Size { get { return Vector3.one * radius * 2; } }
	}

	// Upright, 1 wide and 2 tall.
	public class CapsuleCollider : Collider
	{
		internal override Vector3 Size { get { return new Vector3(1, 2, 1); } }
	}

	/// <summary>
	/// With no Size override, a mesh collider is a unit box scaled by its transform, whatever mesh
	/// it has; Unity collides against the mesh itself.
	/// </summary>
	public class MeshCollider : Collider { }

	public struct ContactPoint
	{
		public Vector3 point;
	}

	public class Collision
	{
		public Collider collider { get; internal set; }
		public GameObject gameObject { get { return collider.gameObject; } }
		public Transform transform { get { return collider.transform; } }
		public ContactPoint[] contacts { get; internal set; }
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public Transform transform { get { return collider == null ? null : collider.transform; } }
		public Vector3 point { get; internal set; }
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
		public const int DefaultRaycastLayers = -5;
		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		internal static void Reset() { touching.Clear(); }

		static List<Collider> Colliders()
		{
			var l = new List<Collider>();
			foreach (GameObject g in Engine.objects.ToArray())
				if (g.activeInHierarchy)
					foreach (Collider c in g.GetComponents<Collider>()) if (c.enabled) l.Add(c);
			return l;
		}

		internal static void Step(float dt)
		{
			var moved = new Dictionary<Rigidbody, Vector3>();
			foreach (GameObject g in Engine.objects.ToArray())
			{
				if (!g.activeInHierarchy) continue;
				foreach (Rigidbody r in g.GetComponents<Rigidbody>())
				{
					if (!r.isKinematic)
					{
						r.velocity += (r.force + (r.useGravity ? gravity : Vector3.zero)) * dt;
						r.transform.position += r.velocity * dt;
					}
					r.force = Vector3.zero;
					moved[r] = r.last ?? r.transform.position;
					r.last = r.transform.position;
				}
			}
			List<Collider> all = Colliders();
			var now = new HashSet<(Collider, Collider)>();
			foreach (Collider a in all)
			{
				Rigidbody ra = a.attachedRigidbody;
				if (ra == null) continue;
				Vector3 from = moved.TryGetValue(ra, out Vector3 f) ? f : ra.transform.position;
				Vector3 sweep = from - ra.transform.position;
				a.Bounds(out Vector3 amin, out Vector3 amax);
				foreach (Collider b in all)
				{
					if (b == a || b.attachedRigidbody == ra) continue;
					if (b.attachedRigidbody != null && b.GetInstanceID() < a.GetInstanceID()) continue;
					b.Bounds(out Vector3 bmin, out Vector3 bmax);
					// a's box swept from where its body was at the last step to where it is now.
					Vector3 e = (amax - amin) / 2, c = (amin + amax) / 2;
					// A contact here only sends OnCollisionEnter: neither body is stopped or
					// pushed apart and velocities stay as they are, unlike Unity, which resolves
					// the contact.
					if (!Segment(c + sweep, c, bmin - e, bmax + e, out float _)) continue;
					var key = (a, b);
					now.Add(key);
					if (touching.Contains(key)) continue;
					Send(a, ra, Hit(b, a));
					Send(b, b.attachedRigidbody, Hit(a, b));
				}
			}
			touching.Clear();
			touching.UnionWith(now);
		}

		static Collision Hit(Collider other, Collider self)
		{
			other.Bounds(out Vector3 min, out Vector3 max);
			Vector3 p = self.transform.position;
			var point = new Vector3(Mathf.Clamp(p.x, min.x, max.x), Mathf.Clamp(p.y, min.y, max.y), Mathf.Clamp(p.z, min.z, max.z));
			return new Collision { collider = other, contacts = new[] { new ContactPoint { point = point } } };
		}

		// OnCollisionEnter on the collider's object, and on its body's object where that is another.
		static void Send(Collider c, Rigidbody r, Collision hit)
		{
			if (c.destroyed) return;
			c.gameObject.SendMessage("OnCollisionEnter", hit, SendMessageOptions.DontRequireReceiver);
			if (r != null && r.gameObject != c.gameObject && !r.destroyed)
				r.gameObject.SendMessage("OnCollisionEnter", hit, SendMessageOptions.DontRequireReceiver);
		}

		// Where the segment from p to q first enters the box, as a share of its length.
		static bool Segment(Vector3 p, Vector3 q, Vector3 min, Vector3 max, out float t)
		{
			float t0 = 0, t1 = 1;
			float[] o = { p.x, p.y, p.z }, d = { q.x - p.x, q.y - p.y, q.z - p.z }, lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(d[i]) < 1e-9f)
				{
					if (o[i] < lo[i] || o[i] > hi[i]) { t = 0; return false; }
					continue;
				}
				float a = (lo[i] - o[i]) / d[i], b = (hi[i] - o[i]) / d[i];
				if (a > b) { float x = a; a = b; b = x; }
				t0 = Math.Max(t0, a); t1 = Math.Min(t1, b);
				if (t0 > t1) { t = 0; return false; }
			}
			t = t0;
			return true;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit)
		{
			return Raycast(origin, direction, out hit, float.PositiveInfinity, DefaultRaycastLayers);
		}
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance)
		{
			return Raycast(origin, direction, out hit, maxDistance, DefaultRaycastLayers);
		}
		// The nearest enabled collider of an active object along the ray; one that holds the origin is passed over.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance, int layerMask)
		{
			hit = default(RaycastHit);
			// An infinite maxDistance is cut to 1e6 units, so nothing farther is ever hit, where
			// Unity's default has no limit.
			float best = float.PositiveInfinity, reach = Math.Min(maxDistance, 1e6f);
			Vector3 end = origin + direction.normalized * reach;
			foreach (Collider c in Colliders())
			{
				if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
				c.Bounds(out Vector3 min, out Vector3 max);
				if (!Segment(origin, end, min, max, out float t) || t <= 0) continue;
				float dist = t * reach;
				if (dist < best) { best = dist; hit = new RaycastHit { collider = c, point = origin + direction.normalized * dist }; }
			}
			return hit.collider != null;
		}
	}
}
