/*
 * Walks a hostage with its NavMeshAgent to one of four scene points, hostage-1 to hostage-4,
 * chosen by who_am_i. It deactivates the hostage on arrival. deth_hostage sets the shared Board_sc
 * hostage health to 0 and runs a death sequence with a kill image and half-speed time.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.AI;

public class hostage_Ai : MonoBehaviour
{
	public Transform[] TargetPoint; 
	private int RandomTarget;

	Transform player;

	public int who_am_i;

	float play_dis;

	public NavMeshAgent Agnt;

	// Use this for initialization
	void Start () 
	{
		Agnt = GetComponent<NavMeshAgent>();

		// who_am_i 1 to 4 selects index 0 to 3; any other value leaves RandomTarget at 0.
		switch(who_am_i){
		case 1: RandomTarget = 0;break;
		case 2: RandomTarget = 1;break;
		case 3: RandomTarget = 2;break;
		case 4: RandomTarget = 3;break;
		}

		// TargetPoint needs at least four elements for these assignments.
		TargetPoint[0] = GameObject.Find("hostage-1").transform;

		TargetPoint[1] = GameObject.Find("hostage-2").transform;

		TargetPoint[2] = GameObject.Find("hostage-3").transform;

		TargetPoint[3] = GameObject.Find("hostage-4").transform;

	}

	// Update is called once per frame
	void Update () 
	{
		play_dis = Vector3.Distance(TargetPoint[RandomTarget].transform.position, transform.position);

		Agnt.SetDestination(TargetPoint[RandomTarget].transform.position);

		// Within 0.25 units counts as arrived.
		if(play_dis <= 0.25f){
			gameObject.SetActive(false);
		}
	}

	public void deth_hostage()
	{
		Board_sc.Hostage_health = 0;

		StartCoroutine ("deth_time");
	}

	IEnumerator deth_time(){

		Agnt.speed = 0;
		GetComponent<Animation>().Play("death");

		GameObject killImage = GameObject.Find("hostage-kill-img");
		if(killImage){
			killImage.GetComponent<RawImage>().enabled = true;
		}

		Time.timeScale = 0.5f;
		// At timeScale 0.5, this scaled 1.5 s wait takes about 3 real seconds.
		yield return new WaitForSeconds(1.5f);

		if(killImage){
			killImage.GetComponent<RawImage>().enabled = false;
		}

		Time.timeScale = 1;

		gameObject.SetActive(false);
	}
}
