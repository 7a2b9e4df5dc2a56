/*
 * Drives a jeep on the NavMesh toward JeepPOS1, and once within 2 units aims its gun at the tagged
 * target and fires pooled bullets in clips of ten with a 3 s reload. Unlike JeepFireWithEnemy_AI,
 * its agent stays on and PlayerDistance is measured every frame, so firing stops if the jeep moves
 * off. ApplyDamage counts hits only after Stop_Wheel is 1 and destroys the jeep at zero health
 * with no further condition. Start must run first to find the target and fill TargetPoint.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class JeepFire_AI : MonoBehaviour
{

public Transform terro_particll;

public GameObject muzz_on; 
	
	
	int Terrorist;	
	int total_bullet;
	int RelodTime;
	
	
	public Transform Terrorist_Bullet_Pos;
	public Transform prefab;
	
	public GameObject JeepGun;
	
	Transform Player; 
	float PlayerDistance;
	
	public int HowManyPoolObject;
	
	public Image Healthbar ;
	public Transform[] TargetPoint;
	int RandomTarget;
	
	/// <summary>
	/// 0 lets a shot start; Start sets it to 1 so no shot fires before first_time_only opens it
	/// within 2.5 units.
	/// </summary>
	int FireTime;
	
	public float health1 ;
	
	
	int j;
	int dmg;
	
	
	
	
	public UnityEngine.AI.NavMeshAgent Agent;
	
	public int who_am_i;
	
	void Start ()
	
	 {
		
		PlayerPrefs.SetInt("Gun_Blast", 0);
		
		int Current_Level = PlayerPrefs.GetInt("CurrentLevel");
		
		// Levels outside 1–80 keep health1 as set on the component.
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
		
		
		// Read back by ApplyDamage to turn remaining health into the health bar fraction.
		PlayerPrefs.SetFloat("jeep1StartHealth", health1);
		
		PlayerPrefs.SetInt("Stop_Wheel", 0);

		// An object tagged jeep_fire_target must exist at Start.
		Player = GameObject.FindWithTag("jeep_fire_target").transform;
		
		Agent = GetComponent<UnityEngine.AI.NavMeshAgent>();
		
		Terrorist = 0;
		FireTime = 1;
		
		total_bullet = 10;
		RelodTime = 0;
		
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
		
		
		// All three slots get JeepPOS1, so who_am_i does not change the destination; TargetPoint
		// needs at least three slots.
		TargetPoint[0] = GameObject.Find("JeepPOS1").transform;
		TargetPoint[1] = GameObject.Find("JeepPOS1").transform;
		TargetPoint[2] = GameObject.Find("JeepPOS1").transform;
		
	}
	
	
	void Update ()
	
	 {
		PlayerDistance = Vector3.Distance(TargetPoint[RandomTarget].transform.position, transform.position);
		
		Agent.SetDestination(TargetPoint[RandomTarget].transform.position);
		
		Healthbar.transform.LookAt(Player);
		
		if(PlayerDistance < 2.5f)
		
		 {
		// Started on each frame inside 2.5 units; only the first run changes FireTime.
		StartCoroutine("first_time_only");
		}
		
		if(PlayerDistance < 2f  &&  PlayerPrefs.GetInt("Gun_Blast") == 0)
		
		 {
		JeepGun.transform.LookAt(Player);
		Terrorist_Bullet_Pos.transform.LookAt(Player);

// Nothing here sets it back to 0 after Start, so once set, wheels stay stopped and hits keep
// counting even if the jeep moves off.
PlayerPrefs.SetInt("Stop_Wheel", 1);


		// One shot per 0.2 s: ten shots in about 2 s, then a 3 s reload.
		if(FireTime == 0  &&  RelodTime == 0  &&  total_bullet >= 0)
		
		 {			
		StartCoroutine("Terrorist_Fire_Bullet");
		 }
		}
		
		
		// When the clip is spent, RelodTime blocks firing and the count refills at once;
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

	GaurangPoolingSystem.EZ_PoolManager.Spawn(prefab, Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);
	
	
	// Holding FireTime at 1 for 0.2 s keeps Update from starting another shot in the meantime.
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
	
	
	public void ApplyDamage(float damage)
	
	
	 {
	
	
	if(health1 > 0  &&  PlayerPrefs.GetInt("Stop_Wheel") == 1)
	
	 {
	health1 = health1 - damage;
	dmg  = 1;
	}

	// Example: a start of 8000 with 2000 left gives a fill of 0.25.
	Healthbar.fillAmount = health1/PlayerPrefs.GetFloat("jeep1StartHealth");
	
	
	// dmg limits this to a check following a counted hit.
	if(dmg == 1  &&  health1 <= 0)
	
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
