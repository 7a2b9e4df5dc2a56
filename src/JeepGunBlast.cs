/*
 * Waits for the shared Gun_Blast flag to become 1, then plays the blast sound, spawns a Bomb_Blast
 * effect and destroys its own object; moving the flag to 2 keeps this from running again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class JeepGunBlast : MonoBehaviour
{


	// Use this for initialization
	void Start ()
	
	 {}
	
	// Update is called once per frame
	void Update ()
	
	 {
	if(PlayerPrefs.GetInt("Gun_Blast") == 1)
	
	 {
	 PlayerPrefs.SetInt("Gun_Blast", 2); 
	 
	 GameObject go = GameObject.Find("SOUND");
			
			if(go)
			{
				go.GetComponent<SoundManager>().Blast_Sound();
			}
	 
	 StartCoroutine("dabaa_deatroy");
	 
	Instantiate(Resources.Load("Bomb_Blast"),transform.position,transform.rotation); 
	 }
	 
	 
	}
	
	void OnCollisionEnter(Collision col)
	
	 {
	}
	
	  IEnumerator dabaa_deatroy()
	 
	 {
	 yield return new WaitForSeconds(0);
	 Destroy(gameObject);
	 }
}
