/*
 * Drives the slow-motion bullet after it spawns. Start lowers the play-area music, turns off both
 * cameras and the PlayArea canvas, and nearly freezes time. Update eases time back toward normal
 * once the bullet is within 10 units of the object hit by slow_motion_ray. The first collision
 * hides the bullet and clears slow_motion_running.
 */
using UnityEngine;
using System.Collections;

public class calsatro_bullet : MonoBehaviour
{
	private bool death_strate;
	public GameObject fist_c;
	public GameObject second_c;
	public GameObject playarea_cn;


	// Use this for initialization
	void Start () 
	{

		GameObject sound = GameObject.Find("SOUND");
		if(sound){
			sound.GetComponent<SoundManager>().pla_area.volume = 0.2f;
			sound.GetComponent<SoundManager>().slowmotion_ss();
		}

		fist_c = GameObject.Find("Main Camera");
		second_c = GameObject.Find("Second_Camera");
		playarea_cn = GameObject.Find("PlayArea");
		StartCoroutine("start_slow_motion_eff");

		death_strate = false;

		// Aims at the point stored by slow_motion_ray's latest raycast.
		transform.LookAt(slow_motion_ray.slow_hit.point);
	}
	
	// Update is called once per frame
	void Update () 
	{
		PlayerPrefs.SetFloat("distance_bet_target", Vector3.Distance(slow_motion_ray.slow_hit.transform.position, transform.position));


		if(PlayerPrefs.GetFloat("distance_bet_target") <= 10){
			// Each frame this closes 1% of the gap to 1; for example, 0.4 becomes 0.406. The
			// recovery is therefore gradual and depends on frame rate.
			Time.timeScale = Mathf.Lerp(Time.timeScale, 1, 0.01f);
		}
	}

	void OnCollisionEnter(Collision col){

		Debug.Log("Colllllllllllllllllll : "+ col.gameObject.name);
		GetComponent<SimpleBullet>().enabled = false;
		GetComponent<MeshRenderer>().enabled = false;
		death_strate = true;
		GetComponent<Rigidbody>().isKinematic = true;

		PlayerPrefs.SetInt("slow_motion_running", 0);

		GameObject booster = GameObject.Find("sexy_Booster");
		if(booster){
			booster.SetActive(false);
		}

		// Afterwards remainkilled is never above totalkilled.
		if(Board_sc.totalkilled <= Board_sc.remainkilled){
            Board_sc.remainkilled = Board_sc.totalkilled;
        }

	}
	
	public void when_collide()
	{
		if(PlayerPrefs.GetFloat("distance_bet_target") <= 10){
		}
	}

	IEnumerator start_slow_motion_eff(){

		fist_c.GetComponent<Camera>().enabled = false;
		second_c.GetComponent<Camera>().enabled = false;
		playarea_cn.GetComponent<Canvas>().enabled = false;

		// WaitForSeconds uses scaled time, so 0.02 s at scale 0.01 lasts about 2 real seconds
		// before the scale rises to 0.4.
		Time.timeScale = 0.01f;
		yield return new WaitForSeconds(0.02f);
		Time.timeScale = 0.4f;
	}
}
