/*
 * Drives a two-gun enemy robot that walks on a NavMesh between named scene points, sometimes rises
 * and sinks on boosters, and fires at the object tagged jeep_fire_target once it stands at its
 * chosen point. RoboPositionChange picks the point, first_time_only arms firing on arrival, and
 * Update fires through Terrorist_Fire_Bullet while FireTime and RelodTime are both 0. After ten
 * shots provide_bullet pauses and then picks the next point. Int fields serve as flags shared
 * between Update and these coroutines, while level, slow motion and the last point come through
 * PlayerPrefs. ApplyDamage lowers health, scales the bar against the stored start health and
 * removes the robot with a blast at zero.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Robot_1_AI : MonoBehaviour {

	/// <summary>
	/// Set when points 2 and up are chosen; the next shot consumes it and adds a missile volley.
	/// </summary>
	private bool check_boss_fire;
	public Transform terro_particll;
	public Transform terro_particll2;
	public GameObject muzz_on;
	public GameObject muzz_on2;


	/// <summary>
	/// Arming latch: at 0, first_time_only enables firing once; RoboPositionChange resets it one
	/// second after choosing a point.
	/// </summary>
	private int Terrorist;
	/// <summary>
	/// Shots left in the clip; each shot fires both guns but counts as one.
	/// </summary>
	private int total_bullet;
	/// <summary>
	/// 1 while provide_bullet runs, which blocks firing.
	/// </summary>
	private int RelodTime;

	public Transform Terrorist_Bullet_Pos;
	public Transform prefab;

	public Transform Terrorist_Bullet_Pos2;
	public Transform prefab2;

	private Transform Player;
	/// <summary>
	/// Distance from the robot to its chosen target point, not to the player; Update tests it
	/// against 2.5 to arm firing and 0.5 to shoot.
	/// </summary>
	private float PlayerDistance;

	public UnityEngine.UI.Image Healthbar;

	public Transform[] TargetPoint;
   	private int RandomTarget;

	/// <summary>
	/// 0 means a shot may fire; each shot sets it to 1 and clears it 0.1 s later, so there is at
	/// most one shot per 0.1 s.
	/// </summary>
	private int FireTime ;
	public float health1;

	private int j;
	private int dmg;

	/// <summary>
	/// 0 walking, 1 rising, 2 descending.
	/// </summary>
	private int Flying;
	/// <summary>
	/// Working position during flight; only its y changes.
	/// </summary>
	private Vector3 cur_pos;
	private Vector3 cur_pos_Start;
	/// <summary>
	/// Ground height taken at Start; the rise stops 6 units above it and the descent ends at or
	/// below it.
	/// </summary>
	private float startPOS;

	public GameObject Booster1;
	public GameObject Booster2;

	public UnityEngine.AI.NavMeshAgent Agent;

	// Use this for initialization
	void  Start (){
		
		check_boss_fire = false;

		
		cur_pos_Start = transform.position;
		startPOS = cur_pos_Start.y;
		Booster1.SetActive(false);
		Booster2.SetActive(false);
		// Levels outside 1 to 80, including 0 when the key is missing, leave health1 at its
		// Inspector value.
		int get_current_level=PlayerPrefs.GetInt("CurrentLevel");
		
		if(get_current_level >=1 && get_current_level <= 10)
		{
			health1=17000;
		}
		else if(get_current_level >=11 && get_current_level <= 20)
		{
			health1=17200;
		}
		else if(get_current_level >=21 && get_current_level <= 30)
		{
			health1=17500;
		}
		else if(get_current_level >=31 && get_current_level <= 40)
		{
			health1=20000;
		}
		else if(get_current_level >=41 && get_current_level <= 50)
		{
			health1=22000;
		}
		else if(get_current_level >=51 && get_current_level <= 60)
		{
			health1=25000;
		}
		else if(get_current_level >=61 && get_current_level <= 70)
		{
			health1=30000;
		}
		else if(get_current_level >=71 && get_current_level <= 80)
		{
			health1=45000;
		}

		
		// ApplyDamage divides by this stored value, so it is written before any damage can arrive.
		PlayerPrefs.SetFloat("Robot1StartHealth",health1);

		
		
		Agent = gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>();

		Terrorist = 0;
		FireTime = 1;
		total_bullet = 10;
		RelodTime = 0;


		StartCoroutine ("RoboPositionChange");

		
		

	}
	
	// Update is called once per frame
	void Update () {

		// Slow motion stops animation and pathing, and the flight branches below skip their
		// motion, so the robot freezes in place; afterwards a walking robot paths again.
		if( PlayerPrefs.GetInt("slow_motion_running")==1)
		{
			GetComponent<Animation>().Stop();
			GetComponent<UnityEngine.AI.NavMeshAgent>().enabled = false;
		}
		else if (Flying == 0)
		{
			GetComponent<UnityEngine.AI.NavMeshAgent>().enabled = true;
		}

		Player = GameObject.FindWithTag ("jeep_fire_target").transform;
  		
		if (Flying == 0) 
		{
			// PlayerDistance is refreshed only while walking, so during a flight it keeps its last
			// ground value.
			PlayerDistance = Vector3.Distance (TargetPoint [RandomTarget].transform.position, transform.position);
			Agent.SetDestination (TargetPoint [RandomTarget].transform.position);
		} 
			
		else if (Flying == 1) 
		{
			if( PlayerPrefs.GetInt("slow_motion_running")==0)
			{
				Booster1.SetActive (true);
				Booster2.SetActive (true);
				// Climbs 0.07 units per frame, so the 6-unit cap is reached after about 86 frames;
				// cur_pos keeps climbing past it while the transform stays put.
				cur_pos.y = cur_pos.y + 0.07f;
				
				if (cur_pos.y <= (startPOS + 6)) 
				{
					transform.position = cur_pos;
				}
			}
		} 
		else 
		{
			if( PlayerPrefs.GetInt("slow_motion_running")==0)
			{
				// Sinks 0.07 units per frame; landing restores the agent, hides the boosters and
				// resumes walking.
				cur_pos.y = cur_pos.y - 0.07f;
				transform.position = cur_pos;
				
				if (startPOS >= cur_pos.y) 
				{
					Flying = 0;
					GetComponent<UnityEngine.AI.NavMeshAgent>().enabled = true;
					Booster1.SetActive(false);
					Booster2.SetActive(false);
					GetComponent<Animation>().Play("walk");
					GetComponent<Animation>()["walk"].speed = 1.3f;
				}
			}
		}
		
		
		
		
		

		
		
		
		
		// Started every frame while close; only the first run after Terrorist resets changes
		// anything.
		if (PlayerDistance < 2.5f) {
			StartCoroutine ("first_time_only");

		}
		
		if (PlayerDistance < 0.5f)  {
			transform.LookAt (Player);
			Terrorist_Bullet_Pos.transform.LookAt (Player);
			Terrorist_Bullet_Pos2.transform.LookAt (Player);
			PlayerPrefs.SetInt("Stop_Wheel",1);
			if (FireTime == 0 && RelodTime == 0 && total_bullet >= 0) {
				GetComponent<Animation> ().Play ("fire");
				GetComponent<Animation>()["fire"].speed = 1.0f; 
				StartCoroutine ("Terrorist_Fire_Bullet");
				 
			}
		}
		
		// The clip empties on the tenth shot; refilling it at once while RelodTime blocks firing
		// makes the reload start only once per clip.
		if (total_bullet <= 0) {
			StartCoroutine ("provide_bullet");
			RelodTime = 1;
			total_bullet = 10;
		}

	}
	
	IEnumerator first_time_only()
	{
		
		// Firing is enabled once per arrival; staying close does not re-enable it.
		if (Terrorist == 0) 
		{
			Terrorist = 1;
			
			FireTime = 0;
		}
		
		yield return new WaitForSeconds(2);
	}
	
	IEnumerator provide_bullet()
	{
		
		// Idle plays after 0.3 s, and RelodTime clears 3.3 s after the clip emptied.
		yield return new WaitForSeconds(0.3f);
		this.GetComponent<Animation>().Play("idle");
		this.GetComponent<Animation> () ["idle"].speed = 1.0f; 
		yield return new WaitForSeconds(3f);
		RelodTime = 0;
		// Saved so that the next choice can try to avoid this point; the same key is read and
		// written by the other robot scripts.
		PlayerPrefs.SetInt("CurrentPos",RandomTarget);
		// A flying robot keeps its current point here.
		if (Flying == 0) 
		{
			StartCoroutine ("RoboPositionChange");
		}
		
	}
	
	IEnumerator RobotFlying_Up()
	{
		transform.LookAt (Player);
		Terrorist_Bullet_Pos.transform.LookAt (Player);
		Terrorist_Bullet_Pos2.transform.LookAt (Player);
		// The agent stays off during flight while Update moves the transform directly for Flying 1
		// and 2.
		GetComponent<UnityEngine.AI.NavMeshAgent>().enabled = false;
		Flying = 1;
		
		
		yield return new WaitForSeconds(5f);
		
		// The descent starts from where the rise actually stopped, which drops the extra height
		// cur_pos gained above the cap.
		cur_pos = transform.position;
		Flying = 2;
		StopCoroutine ("RobotFlying_Up");
	}
	
	IEnumerator RoboPositionChange()
	{

		// The roll is repeated once if it matches the last saved point, so a repeat is less likely
		// but still possible: with 5 points it has a 1 in 25 chance.
		RandomTarget = Random.Range(0, TargetPoint.Length);
		if((RandomTarget) == PlayerPrefs.GetInt("CurrentPos"))
		{
			RandomTarget = Random.Range(0, TargetPoint.Length);
		}
		// Walk plays only when the point changed; on a repeated point the robot stays where it is
		// and fires again once Terrorist resets.
		if(RandomTarget != PlayerPrefs.GetInt("CurrentPos"))
		{
			this.GetComponent<Animation>().Play("walk");
			this.GetComponent<Animation> () ["walk"].speed = 1.3f; 
		}
		// Firing is blocked until first_time_only re-arms it near the new point.
		FireTime = 1;
		// Each slot is replaced by the scene object of that name; indices 4 and up all map to
		// RoboPOS5, and indices 1 and 4 and up also start a flight.
		if(RandomTarget==0)
		{
			TargetPoint[RandomTarget] = GameObject.Find("RoboPOS1").transform;

			
		}
		else if(RandomTarget==1)
		{
			TargetPoint[RandomTarget] = GameObject.Find("RoboPOS2").transform;

			cur_pos = transform.position;
			this.GetComponent<Animation>().Play("idle");
			this.GetComponent<Animation> () ["idle"].speed = 1.0f; 
			StartCoroutine ("RobotFlying_Up");

			
		}
		else if(RandomTarget==2)
		{
			check_boss_fire=true;
			TargetPoint[RandomTarget] = GameObject.Find("RoboPOS3").transform;

			
		}
		else if(RandomTarget==3)
		{	
			check_boss_fire=true;
			TargetPoint[RandomTarget] = GameObject.Find("RoboPOS4").transform;

			
		}
		else
		{
			TargetPoint[RandomTarget] = GameObject.Find("RoboPOS5").transform;
			check_boss_fire=true;
			cur_pos = transform.position;
			this.GetComponent<Animation>().Play("idle");
			this.GetComponent<Animation> () ["idle"].speed = 1.0f; 
			StartCoroutine ("RobotFlying_Up");

		}


		
		// Terrorist clears only after 1 s, so a point reached sooner is armed on the first frame
		// after that second.
		yield return new WaitForSeconds(1);
		Terrorist = 0;
		
	}


	IEnumerator Terrorist_Fire_Bullet()
	{
		// Only the first shot after the flag was set launches missiles.
		if(check_boss_fire)
		{
			check_boss_fire=false;
			StartCoroutine ("boss_fire_time");
		}
		
		total_bullet = total_bullet  - 1;
		
		// If no object is named SOUND, the shot is silent.
		GameObject go = GameObject.Find("SOUND");
		if (go)
		{
			go.GetComponent<SoundManager>().EnemyGunFireSound();
		}
		JalrolixPoolingSystem.EZ_PoolManager.Spawn(terro_particll, Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);
		JalrolixPoolingSystem.EZ_PoolManager.Spawn(terro_particll2, Terrorist_Bullet_Pos2.transform.position, Terrorist_Bullet_Pos2.transform.rotation);
		StartCoroutine ("muzz_on_off");

		JalrolixPoolingSystem.EZ_PoolManager.Spawn(prefab, Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);
		JalrolixPoolingSystem.EZ_PoolManager.Spawn(prefab2, Terrorist_Bullet_Pos2.transform.position, Terrorist_Bullet_Pos2.transform.rotation);





		// It is set before the yield, so Update already sees 1 on the next frame.
		FireTime = 1;
		
		yield return new WaitForSeconds(0.1f);
		FireTime = 0;
		
	}
	
	IEnumerator muzz_on_off()
	{
		muzz_on.SetActive(true);
		muzz_on2.SetActive(true);
		yield return new WaitForSeconds(0.1f);
		muzz_on.SetActive(false);
		muzz_on2.SetActive(false);
	}
	
	
	
	
	public void ApplyDamage(float damage)
	{
		
		// Once health is gone, further hits neither subtract nor set dmg, so the kill below is
		// counted once.
		if(health1 > 0)
		{
			health1 = health1 - damage;
			dmg=1;
		}
		
		// For example, a start of 17000 and a hit of 1700 leave 15300, which gives a fill of 0.9.
		Healthbar.fillAmount = health1/PlayerPrefs.GetFloat("Robot1StartHealth");
		
		
		
		if(dmg==1)
		{
			if(health1 <= 0)
			{
				dmg=0;
				Instantiate(Resources.Load("Bomb_Blast"), transform.position, transform.rotation);
				
				// Destroy takes effect at the end of the frame, so the lines below still run.
				Destroy(gameObject);
				
				Board_sc.totalkilled =Board_sc.totalkilled + 1;
				
				GameObject go = GameObject.Find("SOUND");
				if (go)
				{
					go.GetComponent<SoundManager>().MonsterKillSound();
					go.GetComponent<SoundManager>().Blast_Sound();
				}

				
			}
			
			
		}
		
		
		
		
	}

	IEnumerator boss_fire_time()
	{
		
		// 0.3 s after the triggering shot, one missile leaves each muzzle.
		yield return new WaitForSeconds(0.3f);
			GameObject go1 = GameObject.Find("SOUND");
			if (go1)
			{
				go1.GetComponent<SoundManager>().MissileFireSound_Play();
			}
			Instantiate(Resources.Load("RPG_Missile"), Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);
			Instantiate(Resources.Load("RPG_Missile"), Terrorist_Bullet_Pos2.transform.position, Terrorist_Bullet_Pos2.transform.rotation);
	}
	
	
}
