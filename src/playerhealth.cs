/*
 * Holds the player's health, starting at 100, and copies it to Board_sc.health every frame.
 * ApplyDamage subtracts hits, starts a heartbeat sound near death and flashes a damage image; the
 * other public methods start, stop or mute sounds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class playerhealth : MonoBehaviour {

	float health;
	bool heartbeat;

	public AudioSource abcd;
	public AudioClip attcksound;
	public AudioClip painsound;
	public AudioSource zaudio;

	public RawImage Damageimg ;

	void Start () {

		health = 100;
	}

	void Update () {
		Board_sc.health = health;
	}

	public void ApplyDamage(float damage)

	{

		Debug.Log("Health.....................");

		// Hits after health reaches 0 are ignored, so health stays at the first value it reached
		// at or below 0.
		if (health <= 0) {

			return;

		}

		// Heartbeat starts once this hit leaves 20 health or less; flag heartbeat stays set until
		// stopheartbeat clears it.
		if (health - damage <= 20 && GetComponent<AudioSource>() && !heartbeat) {
			
		GetComponent<AudioSource>().Play();
			heartbeat = true;

		}
		
		health -= damage;

		Board_sc.health = health;

		// A new hit's flash replaces the one still running, so it shows its full 1.5 s.
		StopCoroutine("blood_true_false");
		StartCoroutine("blood_true_false");
	}

	public void Health_Increase()

	{
		// Restores health without stopping the heartbeat; stopheartbeat does that.
		health = 100f;
	}
	
	public void stopheartbeat()
	
	{
		
		GetComponent<AudioSource>().Stop();
		heartbeat = false;
		


zaudio.Stop();
		
	}

	public void footplayer()
	
	{
		abcd.Play();

	}
	
	public void stopfootplayer()
	
	{
		abcd.Stop();

	}

    public void attckzombie()

	{
		AudioSource.PlayClipAtPoint(attcksound, transform.position);

	}

	public void zombiepain()

	{
		AudioSource.PlayClipAtPoint(painsound, transform.position);

	}

	public void zombieattacksound()
	
	
	 {
	 	// Plays only when musicon is 0 and the clip is not already playing, so repeated calls do
	 	// not restart it.
	 	if (PlayerPrefs.GetInt("musicon") == 0  &&  !zaudio.isPlaying)
		
		  {
			zaudio.Play();
		  }
		
	}
	

	public void stopsoundattck()

	{

		// Mutes by volume, so playback keeps running and startsoundattck brings it back at 0.71.
		zaudio.volume = 0f;
	}

	public void startsoundattck()

	{
		zaudio.volume = 0.71f;
	}
	
	
	IEnumerator blood_true_false()
	
	 {
	 Damageimg.enabled = true ;
	 yield return new WaitForSeconds(1.5f);
	 Damageimg.enabled = false ;
	 }
}
