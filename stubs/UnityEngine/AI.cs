// Stand-in for the Unity engine: NavMeshAgent moving straight to its destination at its speed, and NavMeshObstacle.
namespace UnityEngine.AI
{
	public class NavMeshAgent : Behaviour
	{
		public float speed = 3.5f;
		public float angularSpeed = 120;
		public float acceleration = 8;
		public float stoppingDistance;
		public bool isStopped;
		public bool updateRotation = true;
		Vector3 target;
		bool hasTarget;
		public Vector3 velocity { get; private set; }
		public Vector3 destination { get { return hasTarget ? target : transform.position; } set { SetDestination(value); } }
		public bool SetDestination(Vector3 point) { target = point; hasTarget = true; return true; }
		public bool hasPath { get { return hasTarget; } }
		public float remainingDistance { get { return hasTarget ? Vector3.Distance(transform.position, target) : 0; } }
		public void Stop() { isStopped = true; }
		public void Resume() { isStopped = false; }
		public void ResetPath() { hasTarget = false; }
		internal override void Tick(float dt)
		{
			velocity = Vector3.zero;
			if (!hasTarget || isStopped || remainingDistance <= stoppingDistance) return;
			Vector3 from = transform.position;
			transform.position = Vector3.MoveTowards(from, target, speed * dt);
			if (dt > 0) velocity = (transform.position - from) / dt;
			Vector3 flat = new Vector3(target.x - from.x, 0, target.z - from.z);
			if (updateRotation && flat.sqrMagnitude > 1e-6f) transform.rotation = Quaternion.LookRotation(flat);
		}
	}

	public class NavMeshObstacle : Behaviour { }
}
