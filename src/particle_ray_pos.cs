/*
 * Faces this object, once at spawn, toward slow_motion_ray.slow_hit's point.
 */
using UnityEngine;

public class particle_ray_pos : MonoBehaviour
{
	void Start()
	{
		transform.LookAt(slow_motion_ray.slow_hit.point);
	}
	void Update()
	{
		
	}
}
