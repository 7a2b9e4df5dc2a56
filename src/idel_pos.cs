/*
 * Keeps an idle enemy facing a tagged target and loops an idle, crouch, reload and rise animation
 * sequence until stopped.
 */
using UnityEngine;
using System.Collections;

public class idel_pos : MonoBehaviour 
{
	public float delay_time;
	private Transform Player;
	void Start () {

		StartCoroutine("start_ani");
		Player=GameObject.FindWithTag ("enemy_fire_target").transform;

	}
	
	// Update is called once per frame
	void Update () {
		// On each frame the flag is 1 the loop and animation are stopped; nothing here restarts
		// them.
		if (PlayerPrefs.GetInt ("slow_motion_running") == 1) 
		{
			Stop_Animation();
			GetComponent<Animation>().Stop ();
		}

		transform.LookAt (Player);
	}

	/// <summary>
	/// After delay_time one pass takes 22 seconds and then restarts itself, so delay_time is waited
	/// again before each pass.
	/// </summary>
	IEnumerator start_ani()
	{
		

		yield return new WaitForSeconds(delay_time);
		gameObject.GetComponent<Animation>().Play ("idel");
		yield return new WaitForSeconds(7F);
		gameObject.GetComponent<Animation>().Play ("down");
		yield return new WaitForSeconds(1F);
		gameObject.GetComponent<Animation>().Play ("reload");
		yield return new WaitForSeconds (6F);
		gameObject.GetComponent<Animation>().Play ("up");
		yield return new WaitForSeconds (1F);
		gameObject.GetComponent<Animation>().Play ("idel");
		yield return new WaitForSeconds(7F);
		StartCoroutine("start_ani");

	}
	/// <summary>
	/// Stopping by name also ends a pass that was restarted by name.
	/// </summary>
	public void Stop_Animation()
	{
		StopCoroutine("start_ani");
	}




}
