/*
 * Drives a boss that runs on a NavMesh between named scene points and, once it stands at its
 * chosen point, shoots at the object tagged jeep_fire_target in clips of twelve.
 * RoboPositionChange picks a point and first_time_only arms firing on arrival. Update starts pdip
 * on each frame spent at the point, and provide_bullet pauses after each clip before picking the
 * next point. ApplyDamage only tracks health, and at zero it hides the boss and spawns its
 * deadreplace object.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class boss_3 : MonoBehaviour {

	public Transform terro_particll;
	
	public GameObject deadreplace;
	
	public GameObject  muzz_on;
	
	/// <summary>
	/// Arming latch: at 0, first_time_only enables firing once; RoboPositionChange resets it one
	/// second after choosing a point.
	/// </summary>
	private int Terrorist;
	private int total_bullet;
	private int RelodTime;
	
	public Transform Terrorist_Bullet_Pos;
	public Transform prefab;
	private Transform Player;
	/// <summary>
	/// Found by the same tag as Player, so both refer to one object.
	/// </summary>
	private Transform Player2;
	private float PlayerDistance;
	
	public Transform[] TargetPoint;
	private int RandomTarget;
	
	private int FireTime ;
	public float health1;
	
	private int j;
	private int dmg;
	
	
	public UnityEngine.AI.NavMeshAgent Agent;
	
	// Use this for initialization
	void  Start (){
		
		// Levels outside 1 to 80, including 0 when the key is missing, leave health1 at its
		// Inspector value.
		int get_current_level=PlayerPrefs.GetInt("CurrentLevel");
		
		if(get_current_level >=1 && get_current_level <= 10)
		{
			health1=5000;
		}
		else if(get_current_level >=11 && get_current_level <= 20)
		{
			health1=7000;
		}
		else if(get_current_level >=21 && get_current_level <= 30)
		{
			health1=9000;
		}
		else if(get_current_level >=31 && get_current_level <= 40)
		{
			health1=10000;
		}
		else if(get_current_level >=41 && get_current_level <= 50)
		{
			health1=12000;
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

		
		
		// Stored under Boss3StartHealth; ApplyDamage here does not read it.
		PlayerPrefs.SetFloat("Boss3StartHealth",health1);
		
		Agent = gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>();
		
		Terrorist = 0;
		FireTime = 1;
		total_bullet = 12;
		RelodTime = 0;
		
		StartCoroutine ("RoboPositionChange");
		
	}
	
	// Update is called once per frame
	void Update () {

		
		Player = GameObject.FindWithTag ("jeep_fire_target").transform;
		Player2 = GameObject.FindWithTag ("jeep_fire_target").transform;
		
		
		
		
		
		// PlayerDistance measures to the chosen target point, not to the player.
		PlayerDistance = Vector3.Distance (TargetPoint [RandomTarget].transform.position, transform.position);
		Agent.SetDestination(TargetPoint [RandomTarget].transform.position);
		
		
		if (PlayerDistance < 2.5f) {
			StartCoroutine ("first_time_only");
			
		}
		
		// This is a tighter threshold than the 2.5 used for arming; pdip is started on every frame
		// inside it.
		if (PlayerDistance < 0.3f) {
			StartCoroutine ("pdip");
			
		}
		
		
		if (total_bullet <= 0) {
			StartCoroutine ("provide_bullet");
			RelodTime = 1;
			total_bullet = 12;
		}
		
	}
	IEnumerator pdip()
	{
		transform.LookAt (Player2);
		Terrorist_Bullet_Pos.transform.LookAt (Player);
		// The check runs at once when pdip starts, so the one-second wait after it does not delay
		// the next frame's attempt.
		if (FireTime == 0 && RelodTime == 0 && total_bullet >= 0) {
			this.GetComponent<Animation> ().Play ("fire");
			this.GetComponent<Animation>()["fire"].speed = 1.0f; 

			StartCoroutine ("Terrorist_Fire_Bullet");

		}
		yield return new WaitForSeconds(1);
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
		// Firing resumes 3.5 s after the clip empties, once both waits have passed.
		yield return new WaitForSeconds(0.5f);
		this.GetComponent<Animation>().Play("idel");
		this.GetComponent<Animation> () ["idel"].speed = 1.0f; 
		
		yield return new WaitForSeconds(3f);
		RelodTime = 0;
		// This key is shared with the other robot scripts and read by the next choice.
		PlayerPrefs.SetInt("CurrentPos",RandomTarget);
		StartCoroutine("RoboPositionChange");
		
	}
	
	IEnumerator RoboPositionChange()
	{
		// The roll is repeated once if it matches the last saved point, so a repeat is possible
		// but less likely.
		RandomTarget = Random.Range(0, TargetPoint.Length);
		if((RandomTarget) == PlayerPrefs.GetInt("CurrentPos"))
		{
			RandomTarget = Random.Range(0, TargetPoint.Length);
		}
		if(RandomTarget != PlayerPrefs.GetInt("CurrentPos"))
		{
			this.GetComponent<Animation>().Play("run");
		}
		FireTime = 1;
		// Indices 4 and up all map to RoboPOS5; no point here flags missiles or flight.
		if(RandomTarget==0)
		{
			TargetPoint[RandomTarget] = GameObject.Find("RoboPOS1").transform;
			
			
		}
		else if(RandomTarget==1)
		{
			TargetPoint[RandomTarget] = GameObject.Find("RoboPOS2").transform;
		}
		else if(RandomTarget==2)
		{
			TargetPoint[RandomTarget] = GameObject.Find("RoboPOS3").transform;
			
			
		}
		else if(RandomTarget==3)
		{	
			TargetPoint[RandomTarget] = GameObject.Find("RoboPOS4").transform;
			
			
		}
		else
		{
			TargetPoint[RandomTarget] = GameObject.Find("RoboPOS5").transform;
			
		}
		
		
		// Terrorist clears after 1 s, so arming at the new point can happen only after that.
		yield return new WaitForSeconds(1);
		Terrorist = 0;
		
	}
	
	IEnumerator Terrorist_Fire_Bullet()
	{
		
		total_bullet = total_bullet  - 1;
		
		GameObject go = GameObject.Find("SOUND");
		if (go)
		{
			go.GetComponent<SoundManager>().EnemyGunFireSound();
		}
		JalrolixPoolingSystem.EZ_PoolManager.Spawn(terro_particll, Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);
		StartCoroutine ("muzz_on_off");
		
		
		
		
		JalrolixPoolingSystem.EZ_PoolManager.Spawn(prefab, Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);
		
		
		
		
		
		// It is set before the yield, so the next frame's check sees 1 until 0.1 s pass.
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
		
		
		
		if(dmg==1)
		{
			if(health1 <= 0)
			{
				dmg=0;
				Board_sc.totalkilled =Board_sc.totalkilled + 1;
				// Deactivating the object halts its Update and coroutines, but this call still
				// runs to the end, so replace_death_zb spawns at the current transform.
				gameObject.SetActive(false);
				replace_death_zb();
				
			}
			
			
		}
		
		
		
		
	}
	public void replace_death_zb()
	{
		// deadreplace appears at the boss's position and rotation.
		Instantiate (deadreplace, transform.position, transform.rotation);
		
		GameObject go = GameObject.Find("SOUND");
		if (go)
		{
			go.GetComponent<SoundManager>().MonsterKillSound();
		}



	}



}
