/*
 * Drives one enemy soldier. A NavMeshAgent walks it to one of 21 named scene points, picked by
 * who_am_i. On arrival it rolls in, then fires pooled bullets at a tagged target in bursts of 4 to
 * 9 rounds, with an 8 second reload between bursts. Once the roll starts, a timer of provide_time
 * seconds repeatedly runs a bomb sequence: it shows a warning image and a ground marker, halts
 * rifle fire, then throws a bomb along a ballistic arc onto the marker. Coroutines are started and
 * stopped by name and share the flag fields FireTime, RelodTime, Terrorist and stop_firee, and
 * while the slow_motion_running pref is 1, every frame stops all of them and resets those flags.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using UnityEngine.AI;
using JalrolixPoolingSystem;


public class Enemy_AI : MonoBehaviour 
{

	public Transform terro_particll;
	public Transform bomb_position;
	public  GameObject  muzz_on;
	
	/// <summary>
	/// 0 until the roll-in has been started, so first_time_only, which Update starts every frame
	/// near the point, starts the roll and the bomb timer only once.
	/// </summary>
	int Terrorist;
	/// <summary>
	/// Rounds left in the current burst, refilled with 4 to 9 because Random.Range with ints
	/// excludes its upper bound.
	/// </summary>
	int total_bullet;
	/// <summary>
	/// 1 while provide_bullet runs, which blocks firing.
	/// </summary>
	int RelodTime;
	
	public Transform Terrorist_Bullet_Pos;
	public Transform prefab; 	public int HowManyPoolObject;

	Transform Player;
	float PlayerDistance;
	public Transform[] TargetPoint;
	/// <summary>
	/// Index into TargetPoint, set in Start to who_am_i minus one.
	/// </summary>
	int RandomTarget;
	/// <summary>
	/// 1 blocks firing. It starts at 1, drops to 0 only when the roll-in animation ends, then is 1
	/// for 0.2 s around each shot.
	/// </summary>
	int FireTime;
	public NavMeshAgent  Agent;
	/// <summary>
	/// Handled for 1 to 21; any other value leaves RandomTarget at 0.
	/// </summary>
	public int who_am_i;
	
	/// <summary>
	/// Seconds from roll-in to each bomb sequence, and also the value stop_firee takes while a bomb
	/// is thrown.
	/// </summary>
	public int provide_time;
	/// <summary>
	/// Equal to provide_time while bombing, which suspends rifle fire and reloading and switches
	/// the aim target. If provide_time is 0 it matches from the start, so the rifle never fires.
	/// </summary>
	int stop_firee;  
	
	Vector3 targetPosition;
	/// <summary>
	/// With 45 degrees and gravity 1, sin(90°)/1 is 1, so in Missile_Fire the squared launch speed
	/// equals the distance.
	/// </summary>
	float firingAngle = 45.0f;
	float gravity = 1.0f;
	

	void Start () 
	{

		
		stop_firee = 0;
		Agent = GetComponent<NavMeshAgent> ();
			
		
		Terrorist = 0;
		FireTime = 1;
		
		int rndBullet = UnityEngine.Random.Range (4, 10);
		total_bullet = rndBullet;
		RelodTime = 0;
		
		// Each case sets RandomTarget to who_am_i minus one and sets the pref Who_amN to 1 for
		// that N.
		switch (who_am_i)
		{
		
		case 1:
			
			RandomTarget = 0;
			
			PlayerPrefs.SetInt("Who_am1",1);
			
			break;
			
		case 2:
			
			RandomTarget = 1;
			
			PlayerPrefs.SetInt("Who_am2",1);
			
			break;
			
		case 3:
			
			RandomTarget = 2;
			
			PlayerPrefs.SetInt("Who_am3",1);
			
			break;
			
		case 4:
			
			RandomTarget = 3;
			
			PlayerPrefs.SetInt("Who_am4",1);
			
			break;
			
		case 5:
			
			RandomTarget = 4;
			
			PlayerPrefs.SetInt("Who_am5",1);
			
			break;
			
		case 6:
			
			RandomTarget = 5;
			
			PlayerPrefs.SetInt("Who_am6",1);
			
			break;
			
		case 7:
			
			RandomTarget = 6;
			
			PlayerPrefs.SetInt("Who_am7",1);
			
			break;
			
		case 8:
			
			RandomTarget = 7;
			
			PlayerPrefs.SetInt("Who_am8",1);
			
			break;
			
		case 9:
			
			RandomTarget = 8;
			
			PlayerPrefs.SetInt("Who_am9",1);
			
			break;
			
		case 10:
			
			RandomTarget = 9;
			
			PlayerPrefs.SetInt("Who_am10",1);
			
			break;
			
		case 11:
			
			RandomTarget = 10;
			
			PlayerPrefs.SetInt("Who_am11",1);
			
			break;
			
		case 12:
			
			RandomTarget = 11;
			
			PlayerPrefs.SetInt("Who_am12",1);
			
			break;
			
		case 13:
			
			RandomTarget = 12;
			
			PlayerPrefs.SetInt("Who_am13",1);
			
			break;
			
		case 14:
			
			RandomTarget = 13;
			
			PlayerPrefs.SetInt("Who_am14",1);
			
			break;
			
		case 15:
			
			RandomTarget = 14;
			
			PlayerPrefs.SetInt("Who_am15",1);
			
			break;
			
		case 16:
			
			RandomTarget = 15;
			
			PlayerPrefs.SetInt("Who_am16",1);
			
			break;
			
		case 17:
			
			RandomTarget = 16;
			
			PlayerPrefs.SetInt("Who_am17",1);
			
			break;
			
		case 18:
			
			RandomTarget = 17;
			
			PlayerPrefs.SetInt("Who_am18",1);
			
			break;
			
		case 19:
			
			RandomTarget = 18;
			
			PlayerPrefs.SetInt("Who_am19",1);
			
			break;

case 20:
			
			RandomTarget = 19;
			
			PlayerPrefs.SetInt("Who_am20",1);
			
			break;
case 21:
			
			RandomTarget = 20;
			
			PlayerPrefs.SetInt("Who_am21",1);
			
			break;

			
		}
		
		
		
		// TargetPoint needs at least 21 slots. Slots 0 to 11 are ground points and 12 to 20
		// terrace points, and a scene object that is missing makes its line throw on .transform.
		TargetPoint[0] = GameObject.Find("ground_1").transform;
		TargetPoint[1] = GameObject.Find("ground_2").transform;
		TargetPoint[2] = GameObject.Find("ground_3").transform;
		TargetPoint[3] = GameObject.Find("ground_4").transform;
		TargetPoint[4] = GameObject.Find("ground_5").transform;
		TargetPoint[5] = GameObject.Find("ground_6").transform;
		TargetPoint[6] = GameObject.Find("ground_7").transform;
		TargetPoint[7] = GameObject.Find("ground_8").transform;
		TargetPoint[8] = GameObject.Find("ground_9").transform;
		TargetPoint[9] = GameObject.Find("ground_10").transform;
		TargetPoint[10] = GameObject.Find("ground_11").transform;
		TargetPoint[11] = GameObject.Find("ground_12").transform;
		TargetPoint[12] = GameObject.Find("terrace_13").transform;
		TargetPoint[13] = GameObject.Find("terrace_14").transform;
		TargetPoint[14] = GameObject.Find("terrace_15").transform;
		TargetPoint[15] = GameObject.Find("terrace_16").transform;
		TargetPoint[16] = GameObject.Find("terrace_17").transform;
		TargetPoint[17] = GameObject.Find("terrace_18").transform;
		TargetPoint[18] = GameObject.Find("terrace_19").transform;
		TargetPoint[19] = GameObject.Find("terrace_20").transform;
		TargetPoint[20] = GameObject.Find("terrace_21").transform;
	}
	

	void Update () 
	{
		
		// This repeats every frame while the pref stays 1, so anything the rest of this Update
		// restarts is stopped again on the next frame.
		if(PlayerPrefs.GetInt("slow_motion_running") == 1)
		{
			
			Stop_Animation();

			GetComponent<Animation>().Stop();

		}
		
		// Aims at the jeep target in rifle mode and at bomb_target_p during a bomb throw.
		if(stop_firee != provide_time)
		{
			Player = GameObject.FindWithTag("jeep_fire_target").transform;
	
		}
		else
		{
	
			Player = GameObject.Find("bomb_target_p").transform;
		}

		// Despite its name, this is the distance from the soldier to its own point, not to the
		// player.
		PlayerDistance = Vector3.Distance(TargetPoint[RandomTarget].transform.position, transform.position);
		
		Agent.SetDestination(TargetPoint[RandomTarget].transform.position);
		
		
		// Starts every frame inside 2.5 units; the Terrorist flag inside means only the first
		// start does anything.
		if(PlayerDistance < 2.5f)
		{
			
			StartCoroutine ("first_time_only");
			
		}
		
		
		// Aims and shoots only once it has practically reached its point.
		if(PlayerDistance < 0.5f){
			
			transform.LookAt(Player);
			
			Terrorist_Bullet_Pos.transform.LookAt(Player);
			
			// FireTime 0 means the roll-in is done and the last shot's 0.2 s gap has passed, and
			// RelodTime 0 means no reload is running.
			if(FireTime == 0 && RelodTime == 0 && total_bullet >= 0 && stop_firee != provide_time)
			{
				
				
				GetComponent<Animation>().Play("fire");
				
				GetComponent<Animation>()["fire"].speed = 8f;
				
				StartCoroutine ("Terrorist_Fire_Bullet");

			}
		}
		
		// This runs after the fire check, so the shot that empties a burst is followed in the same
		// frame by the reload. Refilling total_bullet at once keeps provide_bullet from starting
		// again next frame, and RelodTime then blocks fire for 8 s. While bombing this waits until
		// stop_firee returns to 0.
		if(stop_firee != provide_time && total_bullet <= 0)
		{
			
			StartCoroutine ("provide_bullet");
			
			RelodTime = 1;
			
			EnemyBullet();
		}
	}
	
	void EnemyBullet()
	{
		int rndBullet = UnityEngine.Random.Range (4, 10);
		total_bullet = rndBullet;
	}

	/// <summary>
	/// Runs synchronously up to its yield when started, so FireTime is already 1 on the next frame,
	/// giving at most one shot per 0.2 s; a 6-round burst takes about 1.2 s.
	/// </summary>
	IEnumerator Terrorist_Fire_Bullet()
	{
		total_bullet--;

		
		GameObject go = GameObject.Find ("SOUND");     
		if (go) 
		{
			go.GetComponent<SoundManager>().EnemyGunFireSound();
		}
		
		// The impact effect and the bullet both come from the pool at the muzzle transform.
		EZ_PoolManager.Spawn(terro_particll, Terrorist_Bullet_Pos.transform.position,Terrorist_Bullet_Pos.transform.rotation);
		
		StartCoroutine ("muzz_on_off"); 
		
		EZ_PoolManager.Spawn(prefab, Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation); 
		
		FireTime = 1 ;
		yield return new WaitForSeconds(0.2f);
		FireTime = 0;
	}

	/// <summary>
	/// The wait after the flag check delays nothing, since all the work happens before it.
	/// </summary>
	IEnumerator first_time_only()
	{	
		
		if(Terrorist == 0)
		{
			
			Terrorist = 1;
			
			StartCoroutine ("decrease_time");
			
			StartCoroutine ("roll_down_animation");
		}
		yield return new WaitForSeconds(2f);
	}  
	 
	/// <summary>
	/// The first shot waits for this 1.5 s roll to finish.
	/// </summary>
	IEnumerator roll_down_animation()
	{

		GetComponent<Animation>()["rolling"].speed = 1.5f;
		GetComponent<Animation>().Play("rolling");
		yield return new WaitForSeconds(1.5f);
		FireTime = 0;
	}  
	
	
	/// <summary>
	/// down 1 s, reload 6 s, up 1 s, so RelodTime stays 1 for 8 s in all.
	/// </summary>
	IEnumerator provide_bullet()
	{

		
		GetComponent<Animation>().Play("down");
		yield return new WaitForSeconds(1f);
		GetComponent<Animation>().Play("reload");
		yield return new WaitForSeconds(6f);
		GetComponent<Animation>().Play("up");
		
		yield return new WaitForSeconds(1f);
		RelodTime = 0;
	}
	
	IEnumerator muzz_on_off()
	{
		muzz_on.SetActive (true);
		yield return new WaitForSeconds (0.1f);
		muzz_on.SetActive (false);
	}
	
	/// <summary>
	/// bomb_fire_ready restarts this at its end after 7 s of its own waits, so a bomb comes every
	/// provide_time + 7 seconds.
	/// </summary>
	IEnumerator decrease_time()
	{
		yield return new WaitForSeconds(provide_time);

		StartCoroutine ("bomb_fire_ready");

	} 
	
	/// <summary>
	/// Marker and warning shown, 2 s, rifle halted and throw played, 2 s, both hidden and bomb
	/// launched, 3 s, rifle resumed and timer restarted.
	/// </summary>
	IEnumerator bomb_fire_ready()
	{
		


		// Counts bomb sequences in prefs, across all soldiers using the same key.
		PlayerPrefs.SetInt ("BombfireTime", PlayerPrefs.GetInt ("BombfireTime") + 1);
		GameObject bombWarning = GameObject.Find("bom_center_img");
		
		if(bombWarning)
		{
			bombWarning.GetComponent<RawImage> ().enabled = true;
		}
		
		GameObject bombMarker = GameObject.Find("Bomb_Plane_circle");

		if (bombMarker) 
		{
			bombMarker.GetComponent<MeshRenderer> ().enabled = true;
			
			// The marker goes to fixed coordinates chosen by the city pref and
			// set_current_player_pos 1 to 3. Cities 5 to 8 reuse the coordinates of 1 to 4, and
			// other values leave the marker where it was.
			switch (PlayerPrefs.GetInt ("city"))
			{
			case 1:
				
				
				
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1)
				{
					bombMarker.transform.position = new Vector3 (71.82f, 46.7f, -3.68f);
				} 
				
				else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) 
				{
					bombMarker.transform.position = new Vector3 (72.22f, 46.7f, -9.42f);
				}
				
				else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) 
				{
					bombMarker.transform.position = new Vector3 (73.28f, 46.7f, -14.75f );
				}
				break;
				
				
				
			case 2:
				
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1)
				{
					bombMarker.transform.position = new Vector3 (33.09f, -23.34f, -6.64f);
					
				}
				
				else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2)
				{
					bombMarker.transform.position = new Vector3 (33.09f, -23.47f, -10.2f);
					
				}
				
				else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3)
				{
					bombMarker.transform.position = new Vector3 (33.09f, -23.32f, -13.77f);
				}   
				
				break;
				
			case 3:
				
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) 
				{
					bombMarker.transform.position = new Vector3 (130.82f,  -1.89f, 1.48f);
					
				} 
				
				
				else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2)
				{
					
					bombMarker.transform.position = new Vector3 (130.41f,  -1.89f, 7.23f);
				} 
				
				else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) 
				{
					bombMarker.transform.position = new Vector3 (130.88f,  -1.89f, 12.32f);
				}
				
				break;
				
				
			case 4:
				
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) 
				{
					bombMarker.transform.position = new Vector3 (637.073f,  0.107f, -107.65f);
					
				} 
				
				
				else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2)
				{
					
					bombMarker.transform.position = new Vector3 (641.22f,  0.107f, -107.65f);
				} 
				
				else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) 
				{
					bombMarker.transform.position = new Vector3 (645.54f, 0.107f, -107.65f);
				}
				
				break;

			case 5:
				
				
				
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1)
				{
					bombMarker.transform.position = new Vector3 (71.82f, 46.7f, -3.68f);
				} 
				
				else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) 
				{
					bombMarker.transform.position = new Vector3 (72.22f, 46.7f, -9.42f);
				}
				
				else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) 
				{
					bombMarker.transform.position = new Vector3 (73.28f, 46.7f, -14.75f );
				}
				break;

			case 6:
				
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1)
				{
					bombMarker.transform.position = new Vector3 (33.09f, -23.34f, -6.64f);
					
				}
				
				else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2)
				{
					bombMarker.transform.position = new Vector3 (33.09f, -23.47f, -10.2f);
					
				}
				
				else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3)
				{
					bombMarker.transform.position = new Vector3 (33.09f, -23.32f, -13.77f);
				}   
				
				break;
				
			case 7:
				
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) 
				{
					bombMarker.transform.position = new Vector3 (130.82f,  -1.89f, 1.48f);
					
				} 
				
				
				else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2)
				{
					
					bombMarker.transform.position = new Vector3 (130.41f,  -1.89f, 7.23f);
				} 
				
				else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) 
				{
					bombMarker.transform.position = new Vector3 (130.88f,  -1.89f, 12.32f);
				}
				
				break;
				
			case 8:
				
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) 
				{
					bombMarker.transform.position = new Vector3 (637.073f,  0.107f, -107.65f);
					
				} 
				
				
				else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2)
				{
					
					bombMarker.transform.position = new Vector3 (641.22f,  0.107f, -107.65f);
				} 
				
				else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) 
				{
					
					bombMarker.transform.position = new Vector3 (645.54f, 0.107f, -107.65f);
				}
				
				break;
				
			}
			
			
		}

		
		yield return new WaitForSeconds(2f);

		// Matching provide_time makes Update stop firing and reloading and aim at bomb_target_p.
		stop_firee = provide_time;

		GetComponent<Animation>().Play ("throw");
		GetComponent<Animation>()["throw"].speed = 1.5f;


		yield return new WaitForSeconds(2f);

		bombMarker.GetComponent<MeshRenderer> ().enabled = false;
		
		bombWarning.GetComponent<RawImage> ().enabled = false;

		// Missile_Fire reads the marker position when it starts, which is after it was placed
		// above.
		StartCoroutine ("Missile_Fire");

		yield return new WaitForSeconds(3f);

		// Back to rifle mode, and a pending empty magazine now triggers its reload.
		stop_firee = 0;

		StartCoroutine ("decrease_time");

		StopCoroutine ("bomb_fire_ready");

		}
	
	/// <summary>
	/// Called by Update on every slow-motion frame and by Enemy_Health on death. It stops all eight
	/// coroutines of this class by name, so a bomb in flight halts where it is.
	/// </summary>
	public void Stop_Animation()
	{
		StopCoroutine ("Terrorist_Fire_Bullet");
		
		StopCoroutine ("first_time_only");
		
		StopCoroutine ("roll_down_animation");
		
		StopCoroutine ("provide_bullet");
		
		StopCoroutine ("muzz_on_off");
		
		StopCoroutine ("decrease_time");
		
		StopCoroutine ("bomb_fire_ready");

		StopCoroutine ("Missile_Fire");

		// Turned off here because stopping muzz_on_off can cut it before it hides the flash.
		muzz_on.SetActive (false);

		// Sets the soldier back to before its roll-in, so once slow motion ends it rolls, fires,
		// reloads and starts its bomb timer again.
		Terrorist = 0;
		FireTime = 1;
		RelodTime = 0;
		stop_firee = 0;
	}


	/// <summary>
	/// Spawns the bomb at bomb_position and moves it frame by frame along a ballistic arc onto the marker.
	/// </summary>
	IEnumerator Missile_Fire()
	{   
   
		// Loads the prefab named bomb from a Resources folder.
		GameObject bomb = Instantiate (Resources.Load ("bomb"), bomb_position.transform.position,bomb_position.transform.rotation ) as GameObject;
        GameObject bombMarker = GameObject.Find("Bomb_Plane_circle");
        targetPosition = bombMarker.transform.position;

		
		float target_Distance = Vector3.Distance(bomb.transform.position, targetPosition);  

		
		// Example: distance 8 gives speed squared 8, so sqrt is 2.83, and Vx and Vy are each 2.0.
		float projectile_Velocity = target_Distance / (Mathf.Sin(2 * firingAngle * Mathf.Deg2Rad) / gravity);  

		


		float Vx = Mathf.Sqrt(projectile_Velocity) * Mathf.Cos(firingAngle * Mathf.Deg2Rad);  
		float Vy = Mathf.Sqrt(projectile_Velocity) * Mathf.Sin(firingAngle * Mathf.Deg2Rad);  

		 
		// The bomb faces the target, so local z is the straight line to it, and covering d at Vx
		// lands there. Height Vy·t − t²/2 returns to zero at 2·Vy, which at 45° equals d/Vx (4 s
		// in the example).
		float flightDuration = target_Distance / Vx;  
		
		bomb.transform.rotation = Quaternion.LookRotation(targetPosition - bomb.transform.position);  

		 
		float elapse_time = 0;  
		  
		while (elapse_time < flightDuration)  
		{  
			// Moves in the bomb's local space; the upward speed drops by gravity each second.
			bomb.transform.Translate(0, (Vy - (gravity * elapse_time)) * Time.deltaTime, Vx * Time.deltaTime);  

			elapse_time += Time.deltaTime;  
  
			yield return null;  
		}  
		
		
		
		yield return new WaitForSeconds(1f);
		
	}  
	
}
