// Stand-in for the Unity engine: NavMeshAgent moving straight to its destination at its speed, and NavMeshObstacle.
namespace UnityEngine.AI
{
	public class NavMeshAgent : Behaviour
	{
		public float speed = 3.5f;
		Vector3 target;
		bool hasTarget;
		public bool SetDestination(Vector3 point) { target = point; hasTarget = true; return true; }
		internal override void Tick(float dt)
		{
			if (!hasTarget) return;
			Vector3 from = transform.position, flat = new Vector3(target.x - from.x, 0, target.z - from.z);
			transform.position = Vector3.MoveTowards(from, target, speed * dt);
			if (flat.sqrMagnitude > 1e-6f) transform.rotation = Quaternion.LookRotation(flat);
		}
	}

	public class NavMeshObstacle : Behaviour { }
}
