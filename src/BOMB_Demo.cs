/*
 * Drives one enemy soldier. It walks by NavMeshAgent to the ground or terrace point picked by
 * who_am_i, rolls in, then fires pooled bullets at the object tagged jeep_fire_target, in clips of
 * 1 to 4 shots with an 8 s reload between them. A separate bomb sequence starts when the
 * PlayerPrefs flag BombFire_ReadyDEMO reads 1: after provide_time seconds it shows a warning and a
 * marker, plays a throw and flies a bomb along an arc onto the marker. PlayerPrefs is also where
 * the city and position choices are read and where the bomb counter and Who_am flags are written.
 * The int fields FireTime, RelodTime, Terrorist and stop_firee gate Update, the coroutines flip
 * them, and Stop_Animation resets them while slow motion is on.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BOMB_Demo : MonoBehaviour {
		

		public Transform terro_particll;
		public Transform bomb_position;
		public GameObject muzz_on;
		
		/// <summary>
		/// Set to 1 once the roll-in starts; first_time_only is started every frame near the point,
		/// and this flag makes roll_down_animation run only once.
		/// </summary>
		private  int Terrorist;
		private  int total_bullet;
		/// <summary>
		/// 1 while the provide_bullet reload sequence plays; rifle fire needs 0.
		/// </summary>
		private  int RelodTime;
		public 	Transform Terrorist_Bullet_Pos;
		public Transform prefab;
		public int HowManyPoolObject;
		private Transform Player;
		private float PlayerDistance;
		public Transform[] TargetPoint;
		private int RandomTarget;

		/// <summary>
		/// 0 means a shot may be fired; it stays 1 until the roll-in ends and for 0.2 s after each
		/// shot.
		/// </summary>
		private int FireTime;
		public UnityEngine.AI.NavMeshAgent Agent;
		/// <summary>
		/// Values 1 to 21 pick TargetPoint[who_am_i - 1]; any other value leaves RandomTarget at 0.
		/// </summary>
		public int who_am_i;
		/// <summary>
		/// Seconds from the bomb trigger to the bomb sequence; stop_firee is set equal to it while
		/// a throw runs.
		/// </summary>
		public int provide_time;
		/// <summary>
		/// Equals provide_time while a bomb throw runs, which halts rifle fire and reloads and aims
		/// at bomb_target_p; if provide_time is 0 this holds from the start.
		/// </summary>
		private int stop_firee;
		private Vector3 targetPosition;
		/// <summary>
		/// At 45 degrees Sin(2 * angle) is 1, and with gravity 1 the launch speed term in
		/// Missile_Fire equals the distance.
		/// </summary>
		private float firingAngle = 45f;
		private float gravity = 1f;


		void Start () 
		{
			// Cleared on every spawn; rifle fire waits until this reads 1.
			PlayerPrefs.SetInt ("first_bull_fire", 0);

			stop_firee = 0;
			Agent = GetComponent <UnityEngine.AI.NavMeshAgent>();
			Terrorist = 0;
			// Firing stays blocked until roll_down_animation clears this.
			FireTime = 1;
			// Random.Range with ints excludes the upper bound, so the first clip holds 1 to 4
			// bullets.
			int rndBullet= UnityEngine.Random.Range (1, 5);
			total_bullet = rndBullet;
			RelodTime = 0;

			// Maps who_am_i N to index N - 1 and sets PlayerPrefs key Who_amN to 1.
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



			// TargetPoint needs at least 21 slots, and each named object must exist, or .transform
			// on the null Find result throws.
			TargetPoint[0]=GameObject.Find ("ground_1").transform;
			TargetPoint[1]=GameObject.Find ("ground_2").transform;
			TargetPoint[2]=GameObject.Find ("ground_3").transform;
			TargetPoint[3]=GameObject.Find ("ground_4").transform;
			TargetPoint[4]=GameObject.Find ("ground_5").transform;

			TargetPoint[5]=GameObject.Find ("ground_6").transform;
			TargetPoint[6]=GameObject.Find ("ground_7").transform;
			TargetPoint[7]=GameObject.Find ("ground_8").transform;
			TargetPoint[8]=GameObject.Find ("ground_9").transform;
			TargetPoint[9]=GameObject.Find ("ground_10").transform;

			TargetPoint[10]=GameObject.Find ("ground_11").transform;
			TargetPoint[11]=GameObject.Find ("ground_12").transform;
			TargetPoint[12]=GameObject.Find ("terrace_13").transform;
			TargetPoint[13]=GameObject.Find ("terrace_14").transform;
			TargetPoint[14]=GameObject.Find ("terrace_15").transform;

			TargetPoint[15]=GameObject.Find ("terrace_16").transform;
			TargetPoint[16]=GameObject.Find ("terrace_17").transform;
			TargetPoint[17]=GameObject.Find ("terrace_18").transform;
			TargetPoint[18]=GameObject.Find ("terrace_19").transform;
			TargetPoint[19]=GameObject.Find ("terrace_20").transform;

			TargetPoint[20]=GameObject.Find ("terrace_21").transform;

		}
		void Update () 
		{

			// Clearing the flag at once means only the instance whose Update reads it first starts
			// the countdown, once per setting.
			if (PlayerPrefs.GetInt ("BombFire_ReadyDEMO") == 1) {
				PlayerPrefs.SetInt ("BombFire_ReadyDEMO",0);
				StartCoroutine ("decrease_time");
			}
		
		


			// Runs every frame slow motion lasts, so no coroutine or clip can resume meanwhile.
			if (PlayerPrefs.GetInt ("slow_motion_running") == 1) {
				Stop_Animation ();
				GetComponent<Animation> ().Stop ();
			}
		
			// Aim switches to bomb_target_p for the length of a throw.
			if (stop_firee != provide_time) {
				Player = GameObject.FindWithTag ("jeep_fire_target").transform;
			}
			else {
				Player = GameObject.Find ("bomb_target_p").transform;
			}


			// The destination is set again each frame, and the distance is measured to the target
			// point, not to Player.
			PlayerDistance = Vector3.Distance (TargetPoint [RandomTarget].transform.position, transform.position);
			Agent.SetDestination (TargetPoint [RandomTarget].transform.position);

			// Within 2.5 units the roll-in begins; shots need the agent within 0.5 units.
			if (PlayerDistance<2.5f) {
				StartCoroutine ("first_time_only");
			}

			if (PlayerDistance < 0.5f) 
			{

				transform.LookAt (Player);
				Terrorist_Bullet_Pos.transform.LookAt (Player);

				// Example: with 3 bullets each shot costs one, so the clip empties after three
				// shots 0.2 s apart, and the reload block below refills it in the same frame.
				if (FireTime == 0) {
					if (RelodTime == 0) {
						
						if (PlayerPrefs.GetInt ("first_bull_fire") == 1) {
							if (total_bullet >= 0) {
								if (stop_firee != provide_time) {
									GetComponent<Animation> ().Play ("fire");
									GetComponent<Animation> ()["fire"].speed = 8f;
									StartCoroutine ("Terrorist_Fire_Bullet");
								}
							}
						}
					}
				}
			}

			// Refilling total_bullet right away keeps this from starting again next frame, while
			// RelodTime holds fire for the 8 s of provide_bullet.
			if (stop_firee != provide_time) {
				if (total_bullet <= 0) {
					StartCoroutine ("provide_bullet");
					RelodTime = 1;
					EnemyBullet ();
				}
			}
		}
		void EnemyBullet (){
		
			int rndBullet = UnityEngine.Random.Range (1, 5);
			total_bullet = rndBullet;
		}
		/// <summary>
		/// Sets FireTime to 1 before its first yield, so Update cannot start a second shot in the
		/// same frame; after 0.2 s firing is allowed again.
		/// </summary>
		IEnumerator Terrorist_Fire_Bullet(){

			total_bullet = total_bullet - 1;
			GameObject sound = GameObject.Find ("SOUND");
			if (sound) {
				sound.GetComponent <SoundManager> ().EnemyGunFireSound ();
			}
			// The effect and the bullet both come from the pool at the muzzle point with its
			// rotation.
			JalrolixPoolingSystem.EZ_PoolManager.Spawn (terro_particll, Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);	
			StartCoroutine ("muzz_on_off");
			JalrolixPoolingSystem.EZ_PoolManager.Spawn (prefab, Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);	
			FireTime = 1;
		
			yield return new WaitForSeconds (0.2f);
			FireTime = 0;
		}
		IEnumerator first_time_only(){
			
			if (Terrorist == 0) {
				Terrorist = 1;
				StartCoroutine ("roll_down_animation");
		
			}			
			yield return new WaitForSeconds (2f);
		}
		/// <summary>
		/// Roll, drop, reload, rise: 9.5 s in all before the first shot is allowed.
		/// </summary>
		IEnumerator roll_down_animation(){

			this.GetComponent<Animation>() ["rolling"].speed = 1.5f;
			this.GetComponent<Animation>().Play("rolling");
			yield return new WaitForSeconds (1.5f);
			this.GetComponent<Animation>().Play("down");
			yield return new WaitForSeconds (1f);
			this.GetComponent<Animation>().Play("reload");
			yield return new WaitForSeconds (6f);
			this.GetComponent<Animation>().Play("up");
			yield return new WaitForSeconds (1f);
			FireTime = 0;
		}
		
		/// <summary>
		/// Takes 8 s, then clears RelodTime so firing can resume.
		/// </summary>
		IEnumerator provide_bullet(){
		
			this.GetComponent<Animation>().Play("down");
			yield return new WaitForSeconds (1f);
			this.GetComponent<Animation>().Play("reload");
			yield return new WaitForSeconds (6f);
			this.GetComponent<Animation>().Play("up");
			yield return new WaitForSeconds (1f);
			RelodTime = 0;
		}
	/// <summary>
	/// The flash shows for 0.1 s.
	/// </summary>
	IEnumerator muzz_on_off (){
		muzz_on.SetActive (true);
		yield return new WaitForSeconds (0.1f);
		muzz_on.SetActive (false);
	}
	
		IEnumerator decrease_time(){
		
			// The int provide_time is passed as seconds.
			yield return new WaitForSeconds(provide_time);
			StartCoroutine ("bomb_fire_ready");
	
		}
		IEnumerator bomb_fire_ready(){
		
			// Adds one to a shared counter each time a bomb sequence starts.
			PlayerPrefs.SetInt ("BombfireTime" , PlayerPrefs.GetInt ("BombfireTime") + 1);
		

			GameObject bombWarning = GameObject.Find ("bom_center_img");
			if (bombWarning) {
				bombWarning.GetComponent<UnityEngine.UI.RawImage> ().enabled = true;
			}

		GameObject bombMarker = GameObject.Find ("Bomb_Plane_circle");
		if (bombMarker) {
			bombMarker.GetComponent<MeshRenderer> ().enabled = true;


			// Marker position comes from city 1 to 8 and set_current_player_pos 1 to 3; cities 5
			// to 8 reuse the points of 1 to 4, and any other pair leaves the marker where it
			// stands.
			if (PlayerPrefs.GetInt ("city") == 1) {
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (71.82f, 46.7f, -3.68f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (72.22f, 46.7f, -9.42f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (73.28f, 46.7f, -14.75f);
				}
			} else if (PlayerPrefs.GetInt ("city") == 2) {
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (33.09f, -23.34f, -6.64f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (33.09f, -23.47f, -10.2f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (33.09f, -23.32f, -13.77f);
				}
			} else if (PlayerPrefs.GetInt ("city") == 3) {
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (130.82f, -1.89f, 1.48f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (130.41f, -1.89f, 7.23f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (130.88f, -1.89f, 12.32f);
				}
			} else if (PlayerPrefs.GetInt ("city") == 4) {
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (637.073f, 0.107f, -107.65f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (641.22f, 0.107f, -107.65f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (645.54f, 0.107f, -107.65f);
				}
			} else if (PlayerPrefs.GetInt ("city") == 5) {
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (71.82f, 46.7f, -3.68f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (72.22f, 46.7f, -9.42f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (73.28f, 46.7f, -14.75f);
				}
			} else if (PlayerPrefs.GetInt ("city") == 6) {
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (33.09f, -23.34f, -6.64f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (33.09f, -23.47f, -10.2f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (33.09f, -23.32f, -13.77f);
				}
			} else if (PlayerPrefs.GetInt ("city") == 7) {
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (130.82f, -1.89f, 1.48f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (130.41f, -1.89f, 7.23f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (130.88f, -1.89f, 12.32f);
				}
			} else if (PlayerPrefs.GetInt ("city") == 8) {
				if (PlayerPrefs.GetInt ("set_current_player_pos") == 1) {
					bombMarker.transform.position = new Vector3 (637.073f, 0.107f, -107.65f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
					bombMarker.transform.position = new Vector3 (641.22f, 0.107f, -107.65f);
				} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
					bombMarker.transform.position = new Vector3 (645.54f, 0.107f, -107.65f);
				}
			}
		}
				// Marker shows for 2 s, then the throw plays; the warning and the marker must have been
				// found, or hiding them throws here.
				yield return new WaitForSeconds(2f);
				// Halts rifle fire and reloads and retargets to bomb_target_p until the reset 5 s
				// later.
				stop_firee = provide_time;
				GetComponent<Animation>().Play ("throw");
				GetComponent<Animation>() ["throw"].speed = 1.5f;
				yield return new WaitForSeconds(2f);
				bombMarker.GetComponent<MeshRenderer> ().enabled = false;
				bombWarning.GetComponent<UnityEngine.UI.RawImage> ().enabled = false;
				// Missile_Fire reads the marker's position before its first yield, so the marker
				// hidden just above still gives the target.
				StartCoroutine ("Missile_Fire");
				yield return new WaitForSeconds(3f);
				stop_firee = 0;
				StopCoroutine ("bomb_fire_ready");
		}
		/// <summary>
		/// Called every frame while slow motion is on, so every timed sequence stays halted; the
		/// soldier is set back to before its roll-in, so it rolls, fires and reloads again afterwards.
		/// </summary>
		public void Stop_Animation ()
		{
			StopCoroutine("Terrorist_Fire_Bullet");
			StopCoroutine ("first_time_only");
			StopCoroutine ("roll_down_animation");
			StopCoroutine ("provide_bullet");
			StopCoroutine ("muzz_on_off");
			StopCoroutine ("decrease_time");
			StopCoroutine ("bomb_fire_ready");
			StopCoroutine ("Missile_Fire");
			// muzz_on_off may be stopped between its on and off steps, so the flash is hidden
			// here.
			muzz_on.SetActive (false);
			Terrorist = 0;
			FireTime = 1;
			RelodTime = 0;
			// bomb_fire_ready may be stopped before it resets this, which would leave rifle fire
			// blocked.
			stop_firee = 0;
		}
	
		IEnumerator Missile_Fire()
	{
		
		// The bomb is thrown from bomb_position onto the marker.
		GameObject bomb = Instantiate (Resources.Load ("bomb"), bomb_position.position, bomb_position.rotation) as GameObject;
		// Bomb_Plane_circle must exist; the target is fixed at launch, so moving the marker later
		// does not steer the bomb.
		GameObject bombMarker = GameObject.Find ("Bomb_Plane_circle");
		targetPosition = bombMarker.transform.position;
		// calculate distance
		float target_Distance = Vector3.Distance(bomb.transform.position, targetPosition);
		
		// calculate the velocity needed to throw the object to the target at specified angle.
		float projectile_Velocity = target_Distance / (Mathf.Sin(2 * firingAngle * Mathf.Deg2Rad) / gravity);
		
		// extract the X  Y componenent of the velocity
		float Vx = Mathf.Sqrt(projectile_Velocity) * Mathf.Cos(firingAngle * Mathf.Deg2Rad);
		float Vy = Mathf.Sqrt(projectile_Velocity) * Mathf.Sin(firingAngle * Mathf.Deg2Rad);
		// calculate flight time
		float flightDuration = target_Distance / Vx;
		
		// rotate projectile to face the target.
		bomb.transform.rotation = Quaternion.LookRotation(targetPosition - bomb.transform.position);
		
		// Example: an 8-unit throw gives projectile_Velocity 8, square root about 2.83, so Vx and
		// Vy are both 2.0 and flightDuration is 4 s.
		float elapse_time = 0;	
		while(elapse_time < flightDuration)
		{
			// Translate works in the bomb's local space after LookRotation: z runs along the line
			// to the target, and y climbs at Vy minus gravity times elapsed time. Over
			// flightDuration the bomb covers target_Distance along z while its height rises and
			// falls back to about zero, apart from frame-step error.
			bomb.transform.Translate(0, (Vy - (gravity * elapse_time)) * Time.deltaTime, Vx * Time.deltaTime);
			
			elapse_time += Time.deltaTime;
			
			yield return null;
		}
		yield return new WaitForSeconds(1);
	}

}
