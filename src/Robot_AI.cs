/*
 * Drives a one-gun enemy robot that walks on a NavMesh between named scene points and fires at the
 * object tagged jeep_fire_target once it reaches its chosen point. RoboPositionChange picks a
 * point and may flag a missile volley, first_time_only arms firing on arrival, and Update fires
 * through Terrorist_Fire_Bullet while FireTime and RelodTime are both 0. After ten shots
 * provide_bullet pauses, clears the missile flag and always picks the next point. Int fields serve
 * as flags shared between Update and these coroutines, and level, slow motion and the last point
 * come through PlayerPrefs. ApplyDamage lowers health, scales the bar against the stored start
 * health and removes the robot at zero.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Robot_AI : MonoBehaviour {

	private bool check_boss_fire;
	public Transform terro_particll;
	public GameObject muzz_on;
	/// <summary>
	/// Arming latch: at 0, first_time_only enables firing once; RoboPositionChange resets it one
	/// second after choosing a point.
	/// </summary>
	private int Terrorist;
	private int total_bullet;
	private int RelodTime;
	
	public Transform Terrorist_Bullet_Pos;
	public Transform Terrorist_Bomb_Pos;
	public Transform prefab;
	private Transform Player;
	/// <summary>
	/// Distance to the chosen target point, not to the player.
	/// </summary>
	private float PlayerDistance;
	
	public Transform[] TargetPoint;
	private int RandomTarget;
	
	/// <summary>
	/// 0 means a shot may fire; each shot sets it to 1 for 0.1 s.
	/// </summary>
	private int FireTime ;
	public float health1;
	public UnityEngine.UI.Image Healthbar;
	
	private int j;
	private int dmg;

	
	public UnityEngine.AI.NavMeshAgent Agent;

	
	// Use this for initialization
	void  Start (){
		
		check_boss_fire = false;


		// Levels outside 1 to 80, including 0 when the key is missing, leave health1 at its
		// Inspector value.
		int get_current_level=PlayerPrefs.GetInt("CurrentLevel");
		
		if(get_current_level >=1 && get_current_level <= 10)
		{
			health1=10000;
		}
		else if(get_current_level >=11 && get_current_level <= 20)
		{
			health1=11000;
		}
		else if(get_current_level >=21 && get_current_level <= 30)
		{
			health1=11500;
		}
		else if(get_current_level >=31 && get_current_level <= 40)
		{
			health1=12000;
		}
		else if(get_current_level >=41 && get_current_level <= 50)
		{
			health1=13000;
		}
		else if(get_current_level >=51 && get_current_level <= 60)
		{
			health1=15000;
		}
		else if(get_current_level >=61 && get_current_level <= 70)
		{
			health1=25000;
		}
		else if(get_current_level >=71 && get_current_level <= 80)
		{
			health1=45000;
		}


		// ApplyDamage divides by this value to scale the bar.
		PlayerPrefs.SetFloat("Robot2StartHealth",health1);
		
		Agent = gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>();
		

		
		Terrorist = 0;
		FireTime = 1;
		total_bullet = 10;
		RelodTime = 0;
		
		
		StartCoroutine ("RoboPositionChange");

		
		
	}
	
	// Update is called once per frame
	void Update () {

		if( PlayerPrefs.GetInt("slow_motion_running")==1)
		{
			GetComponent<Animation>().Stop();
			GetComponent<UnityEngine.AI.NavMeshAgent>().enabled = false;
		}
		else
		{
			// Outside slow motion, the agent is re-enabled on every frame.
			GetComponent<UnityEngine.AI.NavMeshAgent>().enabled = true;
		}

		Player = GameObject.FindWithTag ("jeep_fire_target").transform;
		
		// The bar is turned toward the player every frame.
		Healthbar.transform.LookAt(Player);

		PlayerDistance = Vector3.Distance (TargetPoint [RandomTarget].transform.position, transform.position);
		Agent.SetDestination(TargetPoint [RandomTarget].transform.position);
		
		
		
		
		
		
		
		
		
		
		
		// Started every frame within 2.5 units; only the first run after Terrorist resets arms
		// firing.
		if (PlayerDistance < 2.5f) {
			StartCoroutine ("first_time_only");
			
		}
		
		if (PlayerDistance < 0.5f) {
			transform.LookAt (Player);
			Terrorist_Bullet_Pos.transform.LookAt (Player);
			Terrorist_Bomb_Pos.transform.LookAt (Player);
			PlayerPrefs.SetInt("Stop_Wheel",1);
			if (FireTime == 0 && RelodTime == 0 && total_bullet >= 0) {
				GetComponent<Animation> ().Play ("fire");
				GetComponent<Animation>()["fire"].speed = 1.0f; 
				StartCoroutine ("Terrorist_Fire_Bullet");
				
			}
		}
		
		// Refilling at once while RelodTime blocks firing makes the reload start only once per
		// clip.
		if (total_bullet <= 0) {
			StartCoroutine ("provide_bullet");
			RelodTime = 1;
			total_bullet = 10;
		}
		
	}
	
	IEnumerator first_time_only()
	{
		
		if (Terrorist == 0) 
		{
			Terrorist = 1;
			
			FireTime = 0;
		}
		
		yield return new WaitForSeconds(2);
	}
	
	IEnumerator provide_bullet()
	{
		
		yield return new WaitForSeconds(0.3f);
		this.GetComponent<Animation>().Play("idle");
		this.GetComponent<Animation> () ["idle"].speed = 1.0f; 
		// Firing resumes 3.3 s after the clip emptied, and a new point is then always chosen.
		yield return new WaitForSeconds(3f);
		RelodTime = 0;
		check_boss_fire = false;
		// This key is shared with the other robot scripts and read by the next choice.
		PlayerPrefs.SetInt("CurrentPos",RandomTarget);
		StartCoroutine("RoboPositionChange");
		
	}
	
	IEnumerator RoboPositionChange()
	{
		// The roll is repeated once if it matches the last saved point; with 5 points a repeat
		// still has a 1 in 25 chance.
		RandomTarget = Random.Range(0, TargetPoint.Length);
		if((RandomTarget) == PlayerPrefs.GetInt("CurrentPos"))
		{
			RandomTarget = Random.Range(0, TargetPoint.Length);
		}
		if(RandomTarget != PlayerPrefs.GetInt("CurrentPos"))
		{
			this.GetComponent<Animation>().Play("walk");
		}
		FireTime = 1;
		// Indices 0, 2 and 4 and up flag a missile volley; indices 4 and up all map to RoboPOS5.
		if(RandomTarget==0)
		{
			check_boss_fire=true;
			TargetPoint[RandomTarget] = GameObject.Find("RoboPOS1").transform;
			
			
		}
		else if(RandomTarget==1)
		{
			TargetPoint[RandomTarget] = GameObject.Find("RoboPOS2").transform;
		}
		else if(RandomTarget==2)
		{
			check_boss_fire=true;
			TargetPoint[RandomTarget] = GameObject.Find("RoboPOS3").transform;

			
		}
		else if(RandomTarget==3)
		{	
			TargetPoint[RandomTarget] = GameObject.Find("RoboPOS4").transform;

			
		}
		else
		{
			check_boss_fire=true;
			TargetPoint[RandomTarget] = GameObject.Find("RoboPOS5").transform;
		}

		
		// Terrorist clears after 1 s, so arming at the new point can happen only after that.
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
		
		GameObject go = GameObject.Find("SOUND");
		if (go)
		{
			go.GetComponent<SoundManager>().EnemyGunFireSound();
		}
		JalrolixPoolingSystem.EZ_PoolManager.Spawn(terro_particll, Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);
		StartCoroutine ("muzz_on_off");


		


		JalrolixPoolingSystem.EZ_PoolManager.Spawn(prefab, Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);
		
		// It is set before the yield, so Update already sees 1 on the next frame.
		FireTime = 1;
		
		yield return new WaitForSeconds(0.1f);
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
		
		// Once health is gone, further hits neither subtract nor set dmg, so the kill is counted
		// once.
		if(health1 > 0)
		{
			health1 = health1 - damage;
			dmg=1;
		}
		// For example, a start of 10000 and a hit of 2500 give a fill of 0.75.
		Healthbar.fillAmount = health1/PlayerPrefs.GetFloat("Robot2StartHealth");
		
		
		
		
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
		
			// Three missiles leave the bomb point 0.3, 0.5 and 0.7 s after the triggering shot,
			// each with its own sound when SOUND exists.
			yield return new WaitForSeconds(0.3f);
			GameObject go = GameObject.Find("SOUND");
			if (go)
			{
				go.GetComponent<SoundManager>().MissileFireSound_Play();
			}
			Instantiate(Resources.Load("RPG_Missile"), Terrorist_Bomb_Pos.transform.position, Terrorist_Bomb_Pos.transform.rotation);
			
			yield return new WaitForSeconds(0.2f);
			if (go)
			{
				go.GetComponent<SoundManager>().MissileFireSound_Play();
			}
			Instantiate(Resources.Load("RPG_Missile"), Terrorist_Bomb_Pos.transform.position, Terrorist_Bomb_Pos.transform.rotation);
			
			yield return new WaitForSeconds(0.2f);
			if (go)
			{
				go.GetComponent<SoundManager>().MissileFireSound_Play();
			}
			Instantiate(Resources.Load("RPG_Missile"), Terrorist_Bomb_Pos.transform.position, Terrorist_Bomb_Pos.transform.rotation);
	}
	
	
}
