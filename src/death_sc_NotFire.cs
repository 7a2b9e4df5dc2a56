/*
 * Handles an enemy's death the same way death_sc does, with the same sound and a random clip out
 * of four, and deactivates the object after 4 s. It never changes Board_sc.totalkilled, so these
 * deaths are not counted as kills.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class death_sc_NotFire : MonoBehaviour {

	// Use this for initialization
	void Start () {
		GameObject go = GameObject.Find ("SOUND");
		if (go) { 
			go.GetComponent<SoundManager>().EnemyDeath_Sound_Play();
		}
		StartCoroutine ("terrorist_death");
		int deathClip ;
		// Random.Range(1, 5) excludes 5, so each of the four cases can be chosen.
		deathClip = Random.Range (1, 5);
		Debug.Log (deathClip);
		switch(deathClip)
		{
		case 1:GetComponent<Animation>().Play("death");break;
		case 2:GetComponent<Animation>().Play("death_2");break;
		case 3:GetComponent<Animation>().Play("death_3");break;
		case 4:GetComponent<Animation>().Play("death_4");break;
		}	
	}
	
	// Update is called once per frame
	void Update ()
	{	
		
	}
	IEnumerator terrorist_death()
	{
		
		yield return new  WaitForSeconds (4);
		this.gameObject.SetActive(false);
	}
}
