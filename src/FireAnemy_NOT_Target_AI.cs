/*
 * Drives one pistol-armed gunman who rolls in, idles or shoots at the object tagged
 * jeep_fire_target, reloads, and at times throws a bomb at a marked spot. Start picks random
 * delays and clip sizes, records the gunman's slot in PlayerPrefs and fills TargetPoint from scene
 * objects. Update then aims every frame and starts firing or reloading coroutines, gated by the
 * FireTime and RelodTime flags that those coroutines clear when they finish. While stop_firee
 * equals provide_time, during about 5 seconds of bomb_fire_ready, the aim switches to
 * bomb_target_p and shooting and reloading pause. Firing also waits for the shared
 * "first_bull_fire" key to be 1, and "slow_motion_running" at 1 resets the coroutines through
 * Stop_Animation.
 */
using UnityEngine;
using UnityEngine.AI;
using System.Collections;
using JalrolixPoolingSystem;

public class FireAnemy_NOT_Target_AI : MonoBehaviour {
	
	/// <summary>
	/// Pooled effect spawned at Terrorist_Bullet_Pos on every shot, alongside prefab.
	/// </summary>
	public Transform terro_particll;
	/// <summary>
	/// Spawn point and starting rotation for the bomb that Missile_Fire loads from Resources.
	/// </summary>
	public Transform bomb_position;
	// pistol muzzle particle
	public GameObject muzz_on;
	
	// pistol firing status;
	int Terrorist;
	/// <summary>
	/// Rounds left before a reload; Start sets 1 to 6, EnemyBullet refills it with 1 to 8, and each
	/// Terrorist_Fire_Bullet takes one.
	/// </summary>
	int total_bullet;
	/// <summary>
	/// 1 while provide_bullet runs; Update won't fire until provide_bullet sets it back to 0 about
	/// 8 seconds later.
	/// </summary>
	int RelodTime;
	
	// pistol fire position on terrorist body
	public Transform Terrorist_Bullet_Pos;
	// Sphier fro gun fire
	public Transform prefab;
	
	public int HowManyPoolObject;
	
	private Transform Player;
	// Target player
	
	// Terrorist randome distance from player
	private float PlayerDistance;
	// Terrorist moving target point
	public Transform[] TargetPoint;
	// randam selected target point for  terrorist
	private int RandomTarget ;
	
	// pistol firing time
	int FireTime;
	
	
	// terrorist back to normal time;
	float Animation_Delay=0;
	// Nav mesh agent attach to terrsit mesh for movemnet
	public NavMeshAgent Agent;
	
	// 1 to 21 enemy identification for disabling remove from 
	public int who_am_i;
	

	
	
	/// <summary>
	/// Seconds decrease_time waits before the bomb run, and also the value stop_firee holds while
	/// the bomb is thrown. With 0 here, stop_firee starts equal to it and is only ever set to 0 or
	/// this value, so the gunman always aims at bomb_target_p and never shoots.
	/// </summary>
	public int provide_time;
	
	
	/// <summary>
	/// Launch angle in degrees; at 45 the sin(2θ) term in Missile_Fire is 1, so the value
	/// Missile_Fire takes the square root of equals distance times gravity.
	/// </summary>
	private float firingAngle = 45.0f;
    	/// <summary>
    	/// Downward acceleration of the bomb arc, applied along the bomb's own up axis.
    	/// </summary>
    	private float gravity = 1.0f;
	private Vector3 targetPosition;
		
	/// <summary>
	/// 0 normally and provide_time during the bomb window opened by bomb_fire_ready; Stop_Animation
	/// puts it back to 0.
	/// </summary>
	int stop_firee;
	
	
	void Start () {
		
		
		
		// Update also needs this key to be 1 before any shot, so the gunman holds fire until it is
		// set to 1 again.
		PlayerPrefs.SetInt("first_bull_fire",0);
		
		// The int overload of Random.Range excludes its upper bound, so this is a whole number of
		// seconds from 1 to 4, waited before each cycle of start_ani.
		Animation_Delay = Random.Range(1,5);
		stop_firee = 0;
		
		// StartCoroutine runs first_time_only at once up to its first yield, so the roll-in has
		// already begun before the lines below run.
		StartCoroutine("first_time_only");
		
		// navmesh component attachede to terrsit mesh for movemnet
		Agent = GetComponent<NavMeshAgent>();
		

		
		Terrorist = 0;
		// firing time 
		FireTime = 1;
		
		// bullet counte for firing shorthand rendom betwen 1 to 6 
		int random_bullet = Random.Range(1,7);
		total_bullet= random_bullet;
		
		
	
		
		
		RelodTime =0;
		
		// Enemy identification
		switch(who_am_i)
		{
		// Each slot 1 to 21 maps to TargetPoint index who_am_i minus 1 and sets its own Who_amN
		// key to 1; any other who_am_i matches no case, leaving RandomTarget at 0 and no key set.
		case 1:
			// specific target point for every enemy to displace in setup phase
			RandomTarget = 0;
			// set player pref for particular enemy which identify later in game for removeing from pool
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
		
		
		
		
		
		
		// TargetPoint needs at least 21 slots from the Inspector and every named object must be in
		// the scene, or these lines throw; indices 0 to 11 hold ground points and 12 to 20 terrace
		// points.
		TargetPoint[0]=GameObject.Find("ground_1").transform;
		
		TargetPoint[1]=GameObject.Find("ground_2").transform;
		
		TargetPoint[2]=GameObject.Find("ground_3").transform;
		
		TargetPoint[3]=GameObject.Find("ground_4").transform;
		
		TargetPoint[4]=GameObject.Find("ground_5").transform;
		
		TargetPoint[5]=GameObject.Find("ground_6").transform;
		
		TargetPoint[6]=GameObject.Find("ground_7").transform;
		
		TargetPoint[7]=GameObject.Find("ground_8").transform;
		
		TargetPoint[8]=GameObject.Find("ground_9").transform;
		
		TargetPoint[9]=GameObject.Find("ground_10").transform;
		
		TargetPoint[10]=GameObject.Find("ground_11").transform;
		
		TargetPoint[11]=GameObject.Find("ground_12").transform;
		
		
		TargetPoint[12]=GameObject.Find("terrace_13").transform;
		
		TargetPoint[13]=GameObject.Find("terrace_14").transform;
		
		TargetPoint[14]=GameObject.Find("terrace_15").transform;
		
		TargetPoint[15]=GameObject.Find("terrace_16").transform;
		
		TargetPoint[16]=GameObject.Find("terrace_17").transform;
		
		TargetPoint[17]=GameObject.Find("terrace_18").transform;
		
		TargetPoint[18]=GameObject.Find("terrace_19").transform;
		
		TargetPoint[19]=GameObject.Find("terrace_20").transform;
		
		TargetPoint[20]=GameObject.Find("terrace_21").transform;
		
		
		
		
		
		}
	
	/// <summary>
	/// Each frame re-finds and faces the current target, then may start a shot and then may start a
	/// reload, in that order. Because the shot coroutine takes its round before yielding, the shot
	/// that empties the clip starts the reload in the same frame.
	/// </summary>
	void Update () {
		
		
		// Slow motion cancels the coroutines every frame it is flagged, so the roll-in and firing
		// restart from scratch afterwards.
		if(PlayerPrefs.GetInt ("slow_motion_running") == 1)
		{
			
			
			
			Stop_Animation();
			
			
			GetComponent<Animation>().Stop();
			
			
			
		}
		
		// Outside the bomb window the gunman faces the object tagged jeep_fire_target, inside it
		// the object named bomb_target_p; whichever is looked up must exist, or reading transform
		// throws.
		if(stop_firee !=provide_time)
		{
		Player=GameObject.FindWithTag("jeep_fire_target").transform;
		}
		else
		{
		Player=GameObject.Find("bomb_target_p").transform;
		}
		
		
		transform.LookAt(Player);
	
		
		
		// Turning the muzzle point as well aims the pooled shots, which spawn with its rotation.
		Terrorist_Bullet_Pos.transform.LookAt(Player);
		
		// FireTime 0 means the roll-in is over and no shot is in its 0.2 s gap; RelodTime 0 means
		// no reload is running.
		if(FireTime==0 && RelodTime==0 && PlayerPrefs.GetInt("first_bull_fire")==1)
		{
			// Firing takes over from the idle loop; stopping by name ends every start_ani that was
			// started with that string.
			StopCoroutine("start_ani");
			
			if(total_bullet >=0 && stop_firee !=provide_time)
			{

			GetComponent<Animation>().Play("fire");
			GetComponent<Animation>()["fire"].speed =8;
			
			
			// Terrorist_Fire_Bullet sets FireTime to 1 before it yields, so the next frames fail
			// the check above until its 0.2 s pause ends.
			StartCoroutine("Terrorist_Fire_Bullet");
			}
		}
		
		
		// Example: with 3 rounds, shots go out about 0.2 s apart; the third brings total_bullet to
		// 0 and this block runs that same frame, refilling at once so it doesn't repeat, while
		// RelodTime 1 blocks firing for the 8 seconds of provide_bullet.
		if(stop_firee !=provide_time && total_bullet <=0)
		{
			StartCoroutine("provide_bullet");
			RelodTime = 1;
			EnemyBullet();
		}
		
		
		
		
	}
	
	
	/// <summary>
	/// Refills the clip; the int Random.Range upper bound is exclusive, so 1 to 8 rounds.
	/// </summary>
	void EnemyBullet()
	{
			int random_bullet = Random.Range(1,9);
			total_bullet= random_bullet;
	}
	
	/// <summary>
	/// One shot: takes a round, plays the enemy gun sound if a SOUND object exists, spawns the
	/// pooled effect and projectile at the muzzle point, flashes the muzzle, then holds FireTime at
	/// 1 for 0.2 s as the gap between shots.
	/// </summary>
	IEnumerator Terrorist_Fire_Bullet()
	{
		total_bullet -=1;
		
		
		GameObject go;
		go = GameObject.Find("SOUND");
	
		if (go) 
		{
			go.GetComponent<SoundManager>().EnemyGunFireSound();
		}
		EZ_PoolManager.Spawn(terro_particll,Terrorist_Bullet_Pos.transform.position,Terrorist_Bullet_Pos.transform.rotation);
		StartCoroutine ("muzz_on_off");
		EZ_PoolManager.Spawn(prefab,Terrorist_Bullet_Pos.transform.position,Terrorist_Bullet_Pos.transform.rotation); 
		
		
		
		FireTime=1;
		
		yield return new WaitForSeconds(0.2f);
		
		FireTime=0;
	}
	
	
	/// <summary>
	/// Starts the roll-in only while Terrorist is 0 and sets it to 1 first; Stop_Animation resets
	/// it to 0 before starting this again.
	/// </summary>
	IEnumerator first_time_only()
	{
		
		if(Terrorist ==0)
		{
			Terrorist=1;
			StartCoroutine("roll_down_animation");
		}
		
		yield return new WaitForSeconds(2.0f);
		
	}
	
	
	/// <summary>
	/// Plays the rolling, stand-up, reload and back-up clips for 1.5, 1, 6 and 1 seconds, 9.5 s in
	/// all, then starts the idle loop and clears FireTime, which is the earliest moment Update may
	/// shoot.
	/// </summary>
	IEnumerator roll_down_animation()
	{
		
		// Rolling
		GetComponent<Animation>()["rolling"].speed = 1.5f;
		GetComponent<Animation>().Play("rolling");
		yield return new WaitForSeconds(1.5f);
		// Stand UP
		GetComponent<Animation>().Play("down");
		yield return new WaitForSeconds(1.0f);
		
		// Reload
	
		GetComponent<Animation>().Play("reload");
		yield return new WaitForSeconds(6.0f);
		
		// Roll Down Ago
		GetComponent<Animation>().Play("up");
		yield return new WaitForSeconds(1.0f);
		
		
		
		StartCoroutine("start_ani");
		FireTime=0;
		
	}
	
	/// <summary>
	/// Idle loop: waits Animation_Delay, then idle 7 s, down 1 s, reload 6 s, up 1 s and idle 7 s
	/// again, then starts a fresh copy of itself, so one cycle lasts 22 s plus the delay until
	/// Update stops it by name.
	/// </summary>
	IEnumerator start_ani()
	{
		// Back To Normal
		yield return new WaitForSeconds(Animation_Delay);
		GetComponent<Animation>().Play("idel");
		yield return new WaitForSeconds(7.0f);
		GetComponent<Animation>().Play("down");
		yield return new WaitForSeconds(1.0f);
		
		// Reload
	
		GetComponent<Animation>().Play("reload");
		
		yield return new WaitForSeconds(6.0f);
		// Roll Down Ago
		GetComponent<Animation>().Play("up");
		yield return new WaitForSeconds(1.0f);
		
		
		
		// Back To Normal
		
		GetComponent<Animation>().Play("idel");
		
		yield return new WaitForSeconds(7.0f);
		
		StartCoroutine("start_ani");
		
		
		
	}
	
	/// <summary>
	/// Reload: the same down, reload and up clips as the roll-in, 8 seconds in all, then clears
	/// RelodTime so Update may fire again; the rounds were already refilled when it started.
	/// </summary>
	IEnumerator provide_bullet()
	{
		// Stand UP
		GetComponent<Animation>().Play("down");
		yield return new WaitForSeconds(1.0f);
		
		// Reload
		GetComponent<Animation>().Play("reload");
		yield return new WaitForSeconds(6.0f);
		// Roll Down Ago
		GetComponent<Animation>().Play("up");
		yield return new WaitForSeconds(1.0f);
		
		RelodTime=0;
		
		
		
	}
	
	
	
	/// <summary>
	/// Shows the muzzle flash for 0.1 s per shot; Stop_Animation hides it if this is cut short.
	/// </summary>
	IEnumerator muzz_on_off()
	{
		muzz_on.SetActive(true);
		yield return new WaitForSeconds(0.1f);
		muzz_on.SetActive(false);
		
	}
	
	
	// decrease time 
	
	IEnumerator decrease_time()
	{
		
		// Waits provide_time seconds, then starts the bomb run.
		yield return new WaitForSeconds(provide_time);
		StartCoroutine("bomb_fire_ready");
		
		
		
	}
	
	
	
	/// <summary>
	/// Bomb run: counts the throw in the BombfireTime key, shows the warning image and ground
	/// marker, waits 2 s, opens the bomb window and plays throw, waits 2 s more, hides both,
	/// launches the bomb and after 3 s closes the window.
	/// </summary>
	IEnumerator bomb_fire_ready()
	{
		PlayerPrefs.SetInt("BombfireTime",PlayerPrefs.GetInt ("BombfireTime")+1);
		
		GameObject bombWarning;
		GameObject bombMarker;
		bombWarning = GameObject.Find("bom_center_img");
		
		if(bombWarning)
		{
		bombWarning.GetComponent<UnityEngine.UI.RawImage>().enabled = true;
		}
		
		// The marker is placed by city and by set_current_player_pos 1 to 3; cities 5 to 8 reuse
		// the spots of 1 to 4, and any other city or position value leaves it where it already is,
		// which is where the bomb then flies.
		bombMarker = GameObject.Find("Bomb_Plane_circle");
		if(bombMarker)
		{
		bombMarker.GetComponent<MeshRenderer>().enabled = true;
		// set player position as per player which palyer want tired 
		switch(PlayerPrefs.GetInt("city"))
		{
		case 1:
		
			if (PlayerPrefs.GetInt ("set_current_player_pos") == 1 ) {
				bombMarker.transform.position = new Vector3 (71.82f, 46.7f, -3.68f);
				
			} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
				bombMarker.transform.position = new Vector3 (72.22f, 46.7f, -9.42f);
				
			} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
				bombMarker.transform.position = new Vector3 (73.28f, 46.7f,-14.75f);
				
			}

			break;
		
		case 2:
			
			if (PlayerPrefs.GetInt ("set_current_player_pos") == 1 ) {
				bombMarker.transform.position = new Vector3 (33.09f, -23.34f, -6.64f);
				
			} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
				bombMarker.transform.position = new Vector3 (33.09f, -23.47f, -10.2f);
				
			} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
				bombMarker.transform.position = new Vector3 (33.09f, -23.32f,-13.77f);
				
			}
			

			break;
			
		case 3:
			
			if (PlayerPrefs.GetInt ("set_current_player_pos") == 1 ) {
				bombMarker.transform.position = new Vector3 (130.82f, -1.89f, 1.48f);
				
			} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
				bombMarker.transform.position = new Vector3 (130.41f, -1.89f, 7.23f);
				
			} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
				bombMarker.transform.position = new Vector3 (130.88f, -1.89f,12.32f);
				
			}
			
			
			break;
			
		case 4:
			if (PlayerPrefs.GetInt ("set_current_player_pos") == 1 ) {
				bombMarker.transform.position = new Vector3 (637.073f, 0.107f,-107.65f);
				
			} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
				bombMarker.transform.position = new Vector3 (641.22f, 0.107f, -107.65f);
				
			} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
				bombMarker.transform.position = new Vector3 (645.54f, 0.107f, -107.65f);
				
			}

			break;
			
		case 5:
			
			if (PlayerPrefs.GetInt ("set_current_player_pos") == 1 ) {
				bombMarker.transform.position = new Vector3 (71.82f, 46.7f, -3.68f);
				
			} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
				bombMarker.transform.position = new Vector3 (72.22f, 46.7f, -9.42f);
				
			} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
				bombMarker.transform.position = new Vector3 (73.28f, 46.7f,-14.75f);
				
			}
			
			break;
		case 6:
			
			if (PlayerPrefs.GetInt ("set_current_player_pos") == 1 ) {
				bombMarker.transform.position = new Vector3 (33.09f, -23.34f, -6.64f);
				
			} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
				bombMarker.transform.position = new Vector3 (33.09f, -23.47f, -10.2f);
				
			} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
				bombMarker.transform.position = new Vector3 (33.09f, -23.32f,-13.77f);
				
			}
			
			
			break;
			
		case 7:
			
			if (PlayerPrefs.GetInt ("set_current_player_pos") == 1 ) {
				bombMarker.transform.position = new Vector3 (130.82f, -1.89f, 1.48f);
				
			} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
				bombMarker.transform.position = new Vector3 (130.41f, -1.89f, 7.23f);
				
			} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
				bombMarker.transform.position = new Vector3 (130.88f, -1.89f,12.32f);
				
			}
			
			
			break;
			
		case 8:
			
			if (PlayerPrefs.GetInt ("set_current_player_pos") == 1 ) {
				bombMarker.transform.position = new Vector3 (637.073f, 0.107f,-107.65f);
				
			} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 2) {
				bombMarker.transform.position = new Vector3 (641.22f, 0.107f, -107.65f);
				
			} else if (PlayerPrefs.GetInt ("set_current_player_pos") == 3) {
				bombMarker.transform.position = new Vector3 (645.54f, 0.107f, -107.65f);
				
			}
			
			break;
			
			
		}
		
		}
		
		yield return new WaitForSeconds(2.0f);
			
		// From here Update aims at bomb_target_p and neither fires nor reloads.
		stop_firee = provide_time;
		
		GetComponent<Animation>().Play("throw");
		
		GetComponent<Animation>()["throw"].speed = 1.5f;
		
		yield return new WaitForSeconds(2.0f);
		
		bombMarker.GetComponent<MeshRenderer>().enabled = false;
		bombWarning.GetComponent<UnityEngine.UI.RawImage>().enabled = false;
		
		
		// Missile_Fire runs at once up to its first yield, so the bomb already exists before the
		// 3-second wait.
		StartCoroutine("Missile_Fire");
		
		yield return new WaitForSeconds(3.0f);
		
		stop_firee=0;
		
		StopCoroutine("bomb_fire_ready");
		
	}
	
	
	/// <summary>
	/// Stops each named coroutine except start_ani, hides the muzzle flash and resets the flags
	/// below, so the roll-in replays and FireTime stays 1 until it ends. total_bullet keeps its
	/// count, and a bomb already in flight stops where it is, since only Missile_Fire moves it.
	/// </summary>
	public void Stop_Animation()
	{
		
		
		StopCoroutine("Terrorist_Fire_Bullet");
		
		StopCoroutine("first_time_only");
		
		
		StopCoroutine("roll_down_animation");
		
		
		StopCoroutine("provide_bullet");
		
		StopCoroutine("muzz_on_off");
		
		StopCoroutine("decrease_time");
		
		StopCoroutine("bomb_fire_ready");
			
		StopCoroutine("Missile_Fire");
		
		muzz_on.SetActive(false);
		
		// Back to before the roll-in, started afresh; the one started last runs on once slow motion
		// ends, so the gunman fires again.
		Terrorist = 0;
		FireTime = 1;
		RelodTime = 0;
		stop_firee = 0;
		StartCoroutine("first_time_only");
		
		
		
		
		
		
	}
	
	/// <summary>
	/// Throws the bomb in a ballistic arc from bomb_position to the marker, moving it each frame in
	/// its own frame, whose forward axis points at the target.
	/// </summary>
	IEnumerator Missile_Fire()
    	{
    //instantiate missile
		GameObject bomb = Instantiate(Resources.Load("bomb"), bomb_position.transform.position, bomb_position.transform.rotation) as GameObject;
		GameObject bombMarker;
		bombMarker = GameObject.Find("Bomb_Plane_circle");
		
		// The bomb flies from its spawn point to the marker.
		targetPosition = bombMarker.transform.position;
		// Calculate distance to target
        float target_Distance = Vector3.Distance(bomb.transform.position, targetPosition);
		
        // Calculate the velocity needed to throw the object to the target at specified angle.
        float projectile_Velocity = target_Distance / (Mathf.Sin(2 * firingAngle * Mathf.Deg2Rad) / gravity);

        // Extract the X  Y componenent of the velocity
        float Vx = Mathf.Sqrt(projectile_Velocity) * Mathf.Cos(firingAngle * Mathf.Deg2Rad);
        // Example with gravity 1 at 45 degrees: a distance of 8 gives projectile_Velocity 8, so Vx
        // and Vy are both 2 and flightDuration is 4 s; forward travel is 2 × 4 = 8 and height
        // returns to 2 × 4 − 1 × 4² / 2 = 0, on the target.
        float Vy = Mathf.Sqrt(projectile_Velocity) * Mathf.Sin(firingAngle * Mathf.Deg2Rad);

        // Calculate flight time.
        float flightDuration = target_Distance / Vx;
        
        // Rotate projectile to face the target.
        bomb.transform.rotation = Quaternion.LookRotation(targetPosition - bomb.transform.position);
        // A distance of 0 makes flightDuration 0 / 0, which is NaN, so the loop below doesn't run.
        float elapse_time = 0;

        while (elapse_time < flightDuration)
        {
           // Translate moves in local space, so up and forward follow the tilted LookRotation; the
           // arc therefore ends at the target even when it sits higher or lower, within the error
           // of per-frame steps.
           bomb.transform.Translate(0, (Vy - (gravity * elapse_time)) * Time.deltaTime, Vx * Time.deltaTime);
           
            elapse_time += Time.deltaTime;
           
            yield return null;
        }
		
		yield return new WaitForSeconds(1.0f); 
		
		
	}
	
	
}
