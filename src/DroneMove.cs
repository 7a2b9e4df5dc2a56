/*
 * Moves the drone toward the child points of pathGroup in hierarchy order, looping back to the
 * first, while a self-restarting coroutine pauses walking for 2 s after every 5 s. Each frame ends
 * by turning it toward MainPlayer, so it moves toward the waypoint but faces the player.
 * TakeDamage updates the health bar.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using UnityEngine.UI;

public class DroneMove : MonoBehaviour 
{
	public float distance;
	/// <summary>
	/// Starts at 1, so the path needs at least two points.
	/// </summary>
	public int curentObj = 1;
	public float speed = 2f;
	private List<Transform> path;
	public Transform pathGroup;
	
	private Vector3 MyLastPosition;
	private Vector3 MyStartPosition;
	private Quaternion MyStartRotation;
	public bool Walk = true;
	private float ResetTime = 10f;
	private bool Reset = true;
	private bool death = false;
	public float Health;
	public Image DroneHealthbar;
	public GameObject MainPlayer;
	// Use this for initialization
	void Start ()
	{
		GetPath();
		MyStartPosition = transform.position;
		MyStartRotation = transform.rotation;
		MyLastPosition = transform.position;
	}

	void GetPath()
	{
		// GetComponentsInChildren includes pathGroup itself and deeper descendants; only the root
		// is skipped.
		Transform[] Temp = pathGroup.GetComponentsInChildren<Transform>();
		path = new List<Transform>();

		foreach (Transform T in Temp)
		{
			if (T != pathGroup)
			{
				path.Add(T);
			}
		}

		StartCoroutine("Stop_Drone");
	}

	void GetSteer()
	{
		// distance is the arrival radius.
		float waypointDistance = Vector3.Distance(transform.position, path[curentObj].position);
		
		// Advances at most one point per frame; the wrap to 0 follows.
		if (waypointDistance < distance)
		{
			curentObj++;
		}

		if (curentObj >= path.Count)
		{
			curentObj = 0;
		}
	}

	// Update is called once per frame
	void Update ()
	{
		if (Walk)
		{
			GetSteer();
			transform.LookAt(path[curentObj]);
			transform.Translate(Vector3.forward * Time.deltaTime *speed);
		}

		if (death)
		{
			if(distance > 10)
			{
				Transform trigger = transform.FindChild ("Trigger");
				if (trigger) 
				{
					trigger.gameObject.SetActive(true);
				}
				Walk = true;
				Reset = true;
				death = false;
			}
		}
		transform.LookAt (MainPlayer.transform);
	}
	
	IEnumerator Stop_Drone()
	{
		yield return new WaitForSeconds(5.0f);
		Walk = false;
		yield return new WaitForSeconds(2.0f);
		Walk = true;
		StartCoroutine("Stop_Drone");
	}

	public void TakeDamage(float Amount)
	{
		Health -= Amount;
		// The bar is set from the unclamped value before the clamp below; 80 health after 30
		// damage fills it to 0.5.
		DroneHealthbar.fillAmount = Health / 100.0f;

		if (Health <= 0)
		{
			Health = 0;
		}
		else if (Health > 100)
		{
			Health = 100;
		}
	}
}
