/*
 * Drives an enemy jeep on the NavMesh to an assigned parking point, then stops it, turns its gun
 * toward the tagged target and fires pooled bullets in clips of ten with a reload pause. Per-jeep
 * state lives in fields, while shared flags pass through PlayerPrefs: Stop_Wheel halts wheel spin
 * and opens the jeep to damage, Gun_Blast gates firing, and Blast_Ready_Jeep, set twelve seconds
 * after parking, lets ApplyDamage destroy the jeep. Start must run before Update, since it finds
 * the target and fills TargetPoint.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class JeepFireWithEnemy_AI : MonoBehaviour
{
	public Transform terro_particll;
	
	public GameObject GenerateEnemy;
	public GameObject muzz_on;
	
	
	/// <summary>
	/// Set to 1 by the first run of first_time_only, so FireTime is opened only once.
	/// </summary>
	int Terrorist;	
	int total_bullet;
	int RelodTime;
	
	
	public Transform Terrorist_Bullet_Pos;
	public Transform prefab;
	
	public GameObject JeepGun;
	
	Transform Player;
	float PlayerDistance;
	
	public int HowManyPoolObject;
	
	public Transform[] TargetPoint;
	int RandomTarget;

	
	/// <summary>
	/// 0 lets a shot start; Terrorist_Fire_Bullet holds it at 1 for 0.2 s after each shot, and
	/// Start sets it to 1 so nothing fires before the jeep first gets within 2.5 units.
	/// </summary>
	int FireTime;
	
	public float health1 ;
	
	public Image Healthbar ;
	int j;
	int dmg;
	
	
	
	
	public UnityEngine.AI.NavMeshAgent Agent;
	
	public int who_am_i;
	
	void Start ()
	
	 {
		
		PlayerPrefs.SetInt("Gun_Blast", 0);
		
		// Levels outside 1–80, such as 0, match no branch, so health1 keeps the value set on the
		// component.
		int Current_Level = PlayerPrefs.GetInt("CurrentLevel");

		if(Current_Level >= 1  &&  Current_Level <= 10)
		{
			health1 = 7000f;
		}
		else if(Current_Level >= 11  &&  Current_Level <= 30)
		 {
		 	health1 = 8000f;
		 }
		else if(Current_Level >= 31  &&  Current_Level <= 40)
		{
			health1 = 15000f;
		}
		else if(Current_Level >= 41  &&  Current_Level <= 50)
		{
			health1 = 25000f;
		}
		else if(Current_Level >= 51  &&  Current_Level <= 60)
		{
			health1 = 28000f;
		}
		else if(Current_Level >= 61  &&  Current_Level <= 70)
		{
			health1 = 29000f;
		}
		else if(Current_Level >= 71  &&  Current_Level <= 80)
		{
			health1 = 30000f;
		}

		// Saved so ApplyDamage can show the remaining health as a fraction of this starting value.
		PlayerPrefs.SetFloat("Jeep2StartHealth", health1);
		
		PlayerPrefs.SetInt("Blast_Ready_Jeep", 0);
		
		PlayerPrefs.SetInt("Stop_Wheel", 0);

		// An object tagged jeep_fire_target must exist at this point, or reading its transform
		// fails.
		Player = GameObject.FindWithTag("jeep_fire_target").transform;
		
		Agent = GetComponent<UnityEngine.AI.NavMeshAgent>();
		
		Terrorist = 0;
		FireTime = 1;
		
		total_bullet = 10;
		RelodTime = 0;
		
		// Any other who_am_i leaves RandomTarget at 0.
		switch (who_am_i) {
 		case 1:
 			RandomTarget = 0;
            break;
 		case 2:
 			RandomTarget = 1;
            break;
 		case 3:
 			RandomTarget = 2;
            break;
 		}
		
		// TargetPoint needs at least three slots; slots 0 and 2 both get JeepPOS1, so who_am_i 1
		// and 3 drive to the same point.
		TargetPoint[0] = GameObject.Find("JeepPOS1").transform;
		TargetPoint[1] = GameObject.Find("JeepPOS2").transform;
		TargetPoint[2] = GameObject.Find("JeepPOS1").transform;
		
	}
	
	
	void Update ()
	
	 {
		Healthbar.transform.LookAt(Player);
		
		// Once the jeep parks, its agent is off, so PlayerDistance keeps its last value and the
		// firing branch below runs on every later frame.
		if(GetComponent<UnityEngine.AI.NavMeshAgent>().enabled)
		
		{
		
		PlayerDistance = Vector3.Distance(TargetPoint[RandomTarget].transform.position, transform.position);		
		
		Agent.SetDestination(TargetPoint[RandomTarget].transform.position);

		}
		
		if(PlayerDistance < 2.5f)
		
		 {
		// Started on each frame inside 2.5 units; only the first run changes any state.
		StartCoroutine("first_time_only");
		}
		
		if(PlayerDistance < 2f  &&  PlayerPrefs.GetInt("Gun_Blast") == 0)
		
		 {
		
		// Its own agent is still on only on the frame it parks, whatever another jeep has set.
		if(GetComponent<UnityEngine.AI.NavMeshAgent>().enabled)
		
		 {
		StartCoroutine("BlastTime");
		}
		
		JeepGun.transform.LookAt(Player);
		Terrorist_Bullet_Pos.transform.LookAt(Player);


// Swapping the agent for an obstacle keeps the parked jeep in place while other agents path around
// it.
GetComponent<UnityEngine.AI.NavMeshAgent>().enabled = false;
GetComponent<UnityEngine.AI.NavMeshObstacle>().enabled = true;
GenerateEnemy.SetActive(true);

// Stops the wheels that jeepwheel spins and lets ApplyDamage subtract health.
PlayerPrefs.SetInt("Stop_Wheel", 1);


		// Gives one shot per 0.2 s: ten shots take about 2 s, then provide_bullet blocks firing
		// for 3 s.
		if(FireTime == 0  &&  RelodTime == 0  &&  total_bullet >= 0)
		
		 {			
		StartCoroutine("Terrorist_Fire_Bullet");
		}
		
		}
		
		// When the clip is spent, RelodTime blocks firing while the count refills at once;
		// provide_bullet clears RelodTime after 3 s.
		if(total_bullet <= 0)
		
		 {
		StartCoroutine("provide_bullet");
		RelodTime = 1;
		total_bullet = 10;
		}
		
		
	}

	
	IEnumerator first_time_only()
	
	 {
	if(Terrorist == 0)
	
	 {
	Terrorist = 1;
	FireTime = 0;
	}
	
	
	yield return new WaitForSeconds(2f);

	
	}
	
	IEnumerator provide_bullet()
	
	 {
	yield return new WaitForSeconds(3f);
	RelodTime = 0;
	}
	
	IEnumerator Terrorist_Fire_Bullet()
	
	 {
	total_bullet = total_bullet-1;
	
	
	
	GameObject go = GameObject.Find("SOUND");
	
			
			if(go)
			{
				go.GetComponent<SoundManager>().EnemyGunFireSound();
			}
	
	
		    GaurangPoolingSystem.EZ_PoolManager.Spawn(terro_particll, Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);
			
			StartCoroutine("muzz_on_off");

	// The muzzle effect and the bullet both spawn at the bullet point, which was turned toward the
	// target in Update.
	GaurangPoolingSystem.EZ_PoolManager.Spawn(prefab, Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);
	
	
	FireTime = 1;
	yield return new WaitForSeconds(0.2f);
	FireTime = 0;
	}
	
	
	IEnumerator muzz_on_off()
	
	 {
	muzz_on.SetActive(true);
	yield return new WaitForSeconds(0.1f);
	muzz_on.SetActive(false);
	}
	
	
	IEnumerator BlastTime()
	
	 {
	yield return new WaitForSeconds(12f);
		
		
	PlayerPrefs.SetInt("Blast_Ready_Jeep", 1);
	StopCoroutine("BlastTime");
 
	}
	
	public void ApplyDamage(float damage)
	
	
	 {
	
	
	// Hits count only once Stop_Wheel is 1 and while health is above 0.
	if(health1 > 0  &&  PlayerPrefs.GetInt("Stop_Wheel") == 1)
	
	 {
	health1 = health1 - damage;
	dmg  = 1;
	}

	// Example: a start of 7000 with 3500 left gives a fill of 0.5.
	Healthbar.fillAmount = health1/PlayerPrefs.GetFloat("Jeep2StartHealth");
	
	
	
	// If health reaches 0 before Blast_Ready_Jeep is 1, the jeep survives; dmg stays 1, so the
	// next hit after the flag is set destroys it even though health no longer drops.
	if(dmg == 1  &&  health1 <= 0 &&  PlayerPrefs.GetInt("Blast_Ready_Jeep") == 1)
	
	
	 {
	
	dmg  = 0 ;

	Instantiate(Resources.Load("Jeep_Blast"),transform.position,transform.rotation);

	Instantiate(Resources.Load("Bomb_Blast"),transform.position,transform.rotation);
	
	// Destroy takes effect at the end of the frame, so the kill count and sound below still run.
	Destroy(gameObject);
	Board_sc.totalkilled++;
	
	
	GameObject go = GameObject.Find("SOUND");
			
			if(go)
			{
				go.GetComponent<SoundManager>().Blast_Sound();
			}
	}
	}

}
