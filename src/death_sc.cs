/*
 * Handles the death of an enemy that counts as a kill. It plays the death sound if a SOUND object
 * exists and picks one of four death clips at random. After 1 s it adds one to
 * Board_sc.totalkilled, and after 4 s it deactivates the object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class death_sc : MonoBehaviour
{
	void Start ()
	{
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
	void Update ()
	{	
		
	}
	IEnumerator terrorist_death()
	{
		
		yield return new  WaitForSeconds (1);
		Board_sc.totalkilled++;
		// 1 + 3 s, so the object disappears 4 s after Start.
		yield return new  WaitForSeconds (3);
		this.gameObject.SetActive(false);
	}
}
