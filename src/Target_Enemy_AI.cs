/*
 * Drives one enemy. Start uses who_am_i to pick one of 21 scene points, and Update walks the enemy
 * there with a NavMeshAgent. Once it is close, it rolls into place and fires pooled bullets at the
 * player target in random-sized bursts, with an 8 s reload between bursts. Every provide_time
 * seconds, decrease_time and bomb_fire_ready place a marker and throw a bomb along an arc to it.
 * While a throw runs, stop_firee equals provide_time, which blocks firing and reloading. The enemy
 * shares state with other scripts through PlayerPrefs keys, and it starts every coroutine by name
 * so that Stop_Animation can stop each one by name.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using JalrolixPoolingSystem;
using System.Collections;
using UnityEngine.AI;



public class Target_Enemy_AI : MonoBehaviour
{
	/// <summary>
	/// terro_particll is spawned from the pool at the muzzle on every shot, and bomb_position is
	/// where the bomb is created.
	/// </summary>
	public Transform terro_particll, bomb_position;
	/// <summary>
	/// Shown for 0.1 s on every shot.
	/// </summary>
	public GameObject muzz_on;


	/// <summary>
	/// Terrorist is 1 once the roll-in has started, total_bullet counts the shots left in the
	/// current burst, and RelodTime is 1 while a reload runs, which blocks firing.
	/// </summary>
	int Terrorist, total_bullet, RelodTime;
	/// <summary>
	/// Terrorist_Bullet_Pos is the muzzle, which is turned toward Player; prefab is the pooled
	/// bullet.
	/// </summary>
	public Transform Terrorist_Bullet_Pos, prefab;
	public int HowManyPoolObject;
	/// <summary>
	/// Reassigned every frame from a tag or a name, depending on whether a throw is running.
	/// </summary>
	Transform Player;
	/// <summary>
	/// Distance to TargetPoint[RandomTarget], not to Player.
	/// </summary>
	float PlayerDistance;
	/// <summary>
	/// Needs at least 21 slots. Each named object must exist, because reading .transform on a
	/// failed Find throws.
	/// </summary>
	public Transform[] TargetPoint;
	/// <summary>
	/// Set in Start to who_am_i - 1. It stays 0 when who_am_i is outside 1..21.
	/// </summary>
	int RandomTarget;
	/// <summary>
	/// While this is 1, the enemy cannot fire. It starts at 1, is cleared when the roll-in ends,
	/// and is set again for 0.2 s after each shot.
	/// </summary>
	int FireTime;
	public NavMeshAgent Agent;
	public int who_am_i;
	/// <summary>
	/// Seconds between bomb throws. It is also the value stop_firee takes during a throw, so 0 here
	/// would block firing and reloads at all times.
	/// </summary>
	public int provide_time;
	/// <summary>
	/// Equals provide_time from 2 s after bomb_fire_ready starts until 3 s after the bomb launches;
	/// otherwise it is 0.
	/// </summary>
	int stop_firee;

	void Start()
	{
		// Firing also needs this key to read 1, so every new enemy starts with it cleared.
		PlayerPrefs.SetInt ("first_bull_fire", 0);
		stop_firee = 0;
		StartCoroutine ("decrease_time");
		Agent = this.GetComponent<NavMeshAgent>();
		Terrorist = 0;
		FireTime = 1;
		// The int overload excludes the upper bound, so the first burst has 1 to 6 shots.
		int rndBullet = Random.Range (1, 7);
		total_bullet  = rndBullet;
		RelodTime = 0;
		// Maps who_am_i to index who_am_i - 1 and sets the matching Who_am key to 1. Any other
		// value sets no key.
		switch (who_am_i)
		{
		case 1:
			RandomTarget = 0;
			PlayerPrefs.SetInt ("Who_am1", 1);
			break;
		case 2:
			RandomTarget = 1;
			PlayerPrefs.SetInt ("Who_am2", 1);
			break;
		case 3:
			RandomTarget = 2;
			PlayerPrefs.SetInt ("Who_am3", 1);
			break;
		case 4:
			RandomTarget = 3;
			PlayerPrefs.SetInt ("Who_am4", 1);
			break;
		case 5:
			RandomTarget = 4;
			PlayerPrefs.SetInt ("Who_am5", 1);
			break;
		case 6:
			RandomTarget = 5;
			PlayerPrefs.SetInt ("Who_am6", 1);
			break;
		case 7:
			RandomTarget = 6;
			PlayerPrefs.SetInt ("Who_am7", 1);
			break;
		case 8:
			RandomTarget = 7;
			PlayerPrefs.SetInt ("Who_am8", 1);
			break;
		case 9:
			RandomTarget = 8;
			PlayerPrefs.SetInt ("Who_am9", 1);
			break;
		case 10:
			RandomTarget = 9;
			PlayerPrefs.SetInt ("Who_am10", 1);
			break;
		case 11:
			RandomTarget = 10;
			PlayerPrefs.SetInt ("Who_am11", 1);
			break;
		case 12:
			RandomTarget = 11;
			PlayerPrefs.SetInt ("Who_am12", 1);
			break;
		case 13:
			RandomTarget = 12;
			PlayerPrefs.SetInt ("Who_am13", 1);
			break;
		case 14:
			RandomTarget = 13;
			PlayerPrefs.SetInt ("Who_am14", 1);
			break;
		case 15:
			RandomTarget = 14;
			PlayerPrefs.SetInt ("Who_am15", 1);
			break;
		case 16:
			RandomTarget = 15;
			PlayerPrefs.SetInt ("Who_am16", 1);
			break;
		case 17:
			RandomTarget = 16;
			PlayerPrefs.SetInt ("Who_am17", 1);
			break;
		case 18:
			RandomTarget = 17;
			PlayerPrefs.SetInt ("Who_am18", 1);
			break;
		case 19:
			RandomTarget = 18;
			PlayerPrefs.SetInt ("Who_am19", 1);
			break;
		case 20:
			RandomTarget = 19;
			PlayerPrefs.SetInt ("Who_am20", 1);
			break;
		case 21:
			RandomTarget = 20;
			PlayerPrefs.SetInt ("Who_am21", 1);
			break;
		}

		// The points are 12 ground points followed by 9 terrace points, and index i serves
		// who_am_i i + 1.
		TargetPoint [0] = GameObject.Find ("ground_1").transform;
		TargetPoint [1] = GameObject.Find ("ground_2").transform;
		TargetPoint [2] = GameObject.Find ("ground_3").transform;
		TargetPoint [3] = GameObject.Find ("ground_4").transform;
		TargetPoint [4] = GameObject.Find ("ground_5").transform;
		TargetPoint [5] = GameObject.Find ("ground_6").transform;
		TargetPoint [6] = GameObject.Find ("ground_7").transform;
		TargetPoint [7] = GameObject.Find ("ground_8").transform;
		TargetPoint [8] = GameObject.Find ("ground_9").transform;
		TargetPoint [9] = GameObject.Find ("ground_10").transform;
		TargetPoint [10] = GameObject.Find ("ground_11").transform;
		TargetPoint [11] = GameObject.Find ("ground_12").transform;
		TargetPoint [12] = GameObject.Find ("terrace_13").transform;
		TargetPoint [13] = GameObject.Find ("terrace_14").transform;
		TargetPoint [14] = GameObject.Find ("terrace_15").transform;
		TargetPoint [15] = GameObject.Find ("terrace_16").transform;
		TargetPoint [16] = GameObject.Find ("terrace_17").transform;
		TargetPoint [17] = GameObject.Find ("terrace_18").transform;
		TargetPoint [18] = GameObject.Find ("terrace_19").transform;
		TargetPoint [19] = GameObject.Find ("terrace_20").transform;
		TargetPoint [20] = GameObject.Find ("terrace_21").transform;
	}

	void Update()
	{	
		// This runs every frame while slow motion is on, so coroutines started later are cancelled
		// again at once; the bomb timer that Stop_Animation restarts last runs on afterwards.
		if (PlayerPrefs.GetInt ("slow_motion_running") == 1) {
			Stop_Animation ();
			GetComponent<Animation> ().Stop ();
		}
		if(stop_firee != provide_time)
			Player = GameObject.FindWithTag("jeep_fire_target").transform;
		else
			Player = GameObject.Find("bomb_target_p").transform;
		
		// The destination is set again every frame, so a moved point is followed.
		PlayerDistance = Vector3.Distance(TargetPoint[RandomTarget].transform.position, transform.position);
		Agent.SetDestination(TargetPoint[RandomTarget].transform.position);
		// This starts a new first_time_only every frame inside 2.5 units, but the Terrorist flag
		// lets the roll-in begin only once.
		if (PlayerDistance < 2.5f)
		{
			StartCoroutine("first_time_only");
		}
		// Only at the point itself does the enemy turn body and muzzle to Player and try to fire.
		if (PlayerDistance < 0.5f)
		{
			transform.LookAt(Player);
			Terrorist_Bullet_Pos.transform.LookAt(Player);
			// total_bullet >= 0 allows a shot at 0, but the refill below runs in the same frame,
			// so a burst never reaches 0 at this check.
			if (FireTime == 0 && RelodTime == 0 && PlayerPrefs.GetInt("first_bull_fire") == 1 && total_bullet >= 0 && stop_firee != provide_time)
			{
				GetComponent<Animation>().Play("fire");
				GetComponent<Animation>()["fire"].speed = 8;
				StartCoroutine("Terrorist_Fire_Bullet");
			}
		}
		// This runs after the firing check. A shot that leaves 0 bullets at once starts
		// provide_bullet, sets RelodTime and draws a new burst. For example, with 1 bullet left,
		// the shot makes it 0, the enemy reloads for 8 s, and the next burst has 1 to 8 shots.
		if (stop_firee != provide_time && total_bullet <= 0) {
			StartCoroutine ("provide_bullet");
			RelodTime = 1;
			EnemyBullet ();
		}
	}
	void EnemyBullet()
	{
		// 1 to 8 shots, because the upper bound is excluded.
		int rndBullet = Random.Range (1, 9);
		total_bullet  = rndBullet;
	}
	IEnumerator Terrorist_Fire_Bullet()
	{
		// The code up to the first yield runs inside StartCoroutine, so Update's refill check sees
		// this decrement in the same frame.
		total_bullet--;
		GameObject go = GameObject.Find ("SOUND");
		if (go) { 
			go.GetComponent<SoundManager>().EnemyGunFireSound();
		}
		EZ_PoolManager.Spawn(terro_particll, Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);
		StartCoroutine ("muzz_on_off");
		EZ_PoolManager.Spawn(prefab, Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);
		// Blocks the next shot for 0.2 s, which caps the rate at 5 shots a second.
		FireTime = 1;
		yield return new WaitForSeconds(0.2f);
		FireTime = 0;
	}

	IEnumerator first_time_only()
	{
		if (Terrorist == 0)
		{
			Terrorist = 1;
			StartCoroutine("roll_down_animation");
		}
		yield return new WaitForSeconds(2);
	}

	/// <summary>
	/// Takes 1.5 + 1 + 6 + 1 = 9.5 s, so the first shot comes at least 9.5 s after reaching 2.5
	/// units.
	/// </summary>
	IEnumerator roll_down_animation()
	{	
		this.GetComponent<Animation>()["rolling"].speed = 1.5f;
		this.GetComponent<Animation>().Play("rolling");
		yield return new WaitForSeconds(1.5f);

		this.GetComponent<Animation>().Play("down");
		yield return new WaitForSeconds(1);

		this.GetComponent<Animation>().Play("reload");
		yield return new WaitForSeconds(6);

		this.GetComponent<Animation>().Play("up");
		yield return new WaitForSeconds(1);
		FireTime = 0;
	}
	/// <summary>
	/// The clips run down, reload and up, for 8 s in all, before RelodTime frees firing.
	/// </summary>
	IEnumerator provide_bullet()
	{
		this.GetComponent<Animation>().Play("down");
		yield return new WaitForSeconds(1);

		this.GetComponent<Animation>().Play("reload");
		yield return new WaitForSeconds(6);

		this.GetComponent<Animation>().Play("up");
		yield return new WaitForSeconds(1);
		RelodTime = 0;
	}

	IEnumerator muzz_on_off()
	{
		muzz_on.SetActive (true);
		yield return new WaitForSeconds (0.1f);
		muzz_on.SetActive (false);
	}

	/// <summary>
	/// bomb_fire_ready restarts this at its end, so each bomb cycle lasts provide_time + 7 s.
	/// </summary>
	IEnumerator decrease_time()
	{
		yield return new WaitForSeconds (provide_time);
		StartCoroutine ("bomb_fire_ready");

	}
	IEnumerator bomb_fire_ready()
	{
		// Counts the throws across all enemies in a shared key.
		PlayerPrefs.SetInt ("BombfireTime", PlayerPrefs.GetInt ("BombfireTime") + 1);
		GameObject bombWarning = GameObject.Find ("bom_center_img");
		if (bombWarning) {
			bombWarning.GetComponent<RawImage> ().enabled = true;
		}
		GameObject bombMarker = GameObject.Find ("Bomb_Plane_circle");
		if (bombMarker) {
			bombMarker.GetComponent<MeshRenderer> ().enabled = true;
			// Cities 5 to 8 reuse the coordinates of cities 1 to 4. Any other city or player
			// position leaves the marker where it is.
			switch (PlayerPrefs.GetInt ("city")) {
			case 1:
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (71.82f, 46.7f, -3.68f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (72.22f, 46.7f, -9.42f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (73.28f, 46.7f, -14.75f);
				}
				break;
			case 2:
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (33.09f, -23.34f, -6.64f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (33.09f, -23.47f, -10.2f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (33.09f, -23.32f, -13.77f);
				}
				break;
			case 3:
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (130.82f, -1.89f, 1.48f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (130.41f, -1.89f, 7.23f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (130.88f, -1.89f, 12.32f);
				}
				break;
			case 4:
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (637.073f, 0.107f, -107.65f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (641.22f, 0.107f, -107.65f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (645.54f, 0.107f, -107.65f);
				}
				break;
			case 5:
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (71.82f, 46.7f, -3.68f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (72.22f, 46.7f, -9.42f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (73.28f, 46.7f, -14.75f);
				}
				break;
			case 6:
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (33.09f, -23.34f, -6.64f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (33.09f, -23.47f, -10.2f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (33.09f, -23.32f, -13.77f);
				}
				break;
			case 7:
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (130.82f, -1.89f, 1.48f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (130.41f, -1.89f, 7.23f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (130.88f, -1.89f, 12.32f);
				}
				break;
			case 8:
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (637.073f, 0.107f, -107.65f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (641.22f, 0.107f, -107.65f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (645.54f, 0.107f, -107.65f);
				}
				break;
			}
			
			
		}
		// The warning shows for 2 s before firing stops and the throw starts.
		yield return new WaitForSeconds (2f);
		stop_firee = provide_time;
		GetComponent<Animation> ().Play ("throw");
		GetComponent<Animation> () ["throw"].speed = 1.5f;
		yield return new WaitForSeconds (2f);
		// bombMarker and bombWarning are used here without the null checks made above.
		bombMarker.GetComponent<MeshRenderer> ().enabled = false ;
		bombWarning.GetComponent<RawImage> ().enabled = false ;
		// Missile_Fire reads the marker's position when it starts, so the marker must already be
		// placed.
		StartCoroutine ("Missile_Fire");
		yield return new WaitForSeconds (3f);
		// Firing resumes 3 s after launch, and the next countdown begins.
		stop_firee = 0;
		StartCoroutine ("decrease_time");
		StopCoroutine ("bomb_fire_ready");

	}
	/// <summary>
	/// StopCoroutine(string) stops only coroutines started by name, which is why every coroutine
	/// here is started by name.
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
		muzz_on.SetActive (false);
		// Back to before the roll-in, with a fresh bomb timer, so the enemy rolls, fires and
		// throws again once slow motion ends.
		Terrorist = 0;
		FireTime = 1;
		RelodTime = 0;
		stop_firee = 0;
		StartCoroutine ("decrease_time");
	}

	/// <summary>
	/// 45° makes sin(2θ) = 1, the largest range for a given speed.
	/// </summary>
	private float firingAngle = 45.0f;
	/// <summary>
	/// A constant used in place of Physics.gravity, in units per second squared.
	/// </summary>
	private float gravity = 1.0f;         
	private Vector3 targetPosition;


	/// <summary>
	/// Spawns the bomb at bomb_position and moves it each frame toward the marker along local Z at
	/// Vx, and local Y at Vy minus gravity times the elapsed time.
	/// </summary>
	IEnumerator Missile_Fire()
	{
		GameObject bomb = Instantiate (Resources.Load ("bomb"), bomb_position.transform.position, bomb_position.transform.rotation) as GameObject;
		GameObject bombMarker = GameObject.Find ("Bomb_Plane_circle");
		targetPosition = bombMarker.transform.position;
		float target_Distance = Vector3.Distance (bomb.transform.position, targetPosition);
		// This is the square of the launch speed, d·g / sin(2θ). With 45° and gravity 1 it equals
		// the distance. For example, d = 16 gives 16, a speed of 4, Vx = Vy ≈ 2.83 and a flight of
		// 16 / 2.83 ≈ 5.66 s.
		float projectile_Velocity = target_Distance / (Mathf.Sin (2 * firingAngle * Mathf.Deg2Rad) / gravity);
		float Vx = Mathf.Sqrt (projectile_Velocity) * Mathf.Cos (firingAngle * Mathf.Deg2Rad);
		float Vy = Mathf.Sqrt (projectile_Velocity) * Mathf.Sin (firingAngle * Mathf.Deg2Rad);
		// Over that time the local height Vy·T − g·T²/2 comes back to 0. In the example, 2.83 ·
		// 5.66 − 16 ≈ 0.
		float flightDuration = target_Distance / Vx;
		// Local Z now points straight at the marker, so Translate in self space moves the bomb
		// toward it, and local Y arcs off that line.
		bomb.transform.rotation = Quaternion.LookRotation (targetPosition - bomb.transform.position);
		float elapse_time = 0;

		while (elapse_time < flightDuration) {
			bomb.transform.Translate (0,( Vy - (gravity * elapse_time)) * Time.deltaTime, Vx * Time.deltaTime);
			elapse_time += Time.deltaTime;
			yield return null;
		}
		yield return new WaitForSeconds (1f);
	}

}
