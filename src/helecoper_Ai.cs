/*
 * Runs a helicopter enemy that flies toward a point above a tagged target, stops within a random
 * range, and fires pooled bullets from its muzzles every 0.25 seconds. A 10 second missile cycle
 * launches two missiles and mutes the gun for 5 seconds through check_boss_fire. Start sets health
 * by level and saves it to PlayerPrefs, so TakeDamage can fill the health bar as a fraction of it.
 * Reaching zero destroys the helicopter and counts a kill.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using JalrolixPoolingSystem;

public class helecoper_Ai : MonoBehaviour
{

	public Transform terro_particll;
	public Transform terro_particll2;

    private int Speed=2000;
    private Transform Player;
	private Transform Player1;
    private float PlayerDistance;
    private Vector3 HelicopterPosition;
	/// <summary>
	/// True during the 5 seconds after a missile launch, when gun shots are not spawned.
	/// </summary>
	bool check_boss_fire;
    private int FireTime;
    public float health1;
    public Image Healthbar;
   	public Transform red_p_1;
   	public Transform red_p_2; 

    public Transform Terrorist_Bullet;
    public Transform Terrorist_Bullet_Pos;

    public GameObject Terrorist_Mozzel;
	public GameObject Terrorist_Mozzel2;

	public int HowManyPoolObject;
	/// <summary>
	/// Starts at 0, so the first frame does not move; Update sets 5 while outside Random_POS.
	/// </summary>
	private int MoveSpeed;
	private int dmg;
	private int Random_POS;

	void Start()
	{
		
		StartCoroutine("boss_fire_time");
		check_boss_fire = false;
		// Integer Range excludes the upper bound, so the stopping distance is 22 to 34 units.
		Random_POS = Random.Range (22, 35);
		GameObject obj=GameObject.Find ("SOUND");
		if (obj) {

			obj.GetComponent<SoundManager> ().helicopter_sound_on ();

		}
		// Levels outside 1 to 80 keep the inspector value of health1.
		int Current_Level = PlayerPrefs.GetInt ("CurrentLevel");
		if (Current_Level >= 1 && Current_Level <=10) {
			health1 = 4000F;
		} else if(Current_Level >= 11 && Current_Level <= 30) {
			health1 = 5000F;
		} else if (Current_Level >= 31 && Current_Level <=40) {
			health1 = 6000F;
		} else if (Current_Level >= 41 && Current_Level <=50) {
			health1 = 7000F;
		} else if (Current_Level >= 51 && Current_Level <=60) {
			health1 = 8000F;
		} else if (Current_Level >= 61 && Current_Level <=70) {
			health1 = 9000F;
		} else if (Current_Level >= 71 && Current_Level <=80) {
			health1 = 10000F;
		}
        // Read back in TakeDamage as the divisor of the health bar.
        PlayerPrefs.SetFloat("HalicopterStartHealth",health1);
		// Found once here; Update aims at it and flies toward it on every frame.
		Player=GameObject.FindWithTag ("jeep_fire_target").transform;
    }

    void Update () 
    {

        Terrorist_Bullet_Pos.transform.LookAt(Player.position);
		red_p_1.transform.LookAt(Player.position);
		red_p_2.transform.LookAt(Player.position);

		if (FireTime == 0) 
        { 
			StartCoroutine ("Terrorist_Fire_Bullet");
		}
		// Flight height depends on the city: 55 for city 1 and any unlisted city, -13 for 2, and
		// 10 for 8; the point keeps the target's x and z.
		if (PlayerPrefs.GetInt ("city") == 1) {
			
			Vector3 relativePos = new Vector3 (Player.position.x, 55F, Player.position.z);
			Quaternion rotation = Quaternion.LookRotation (relativePos - transform.position);
			transform.rotation = Quaternion.Slerp (transform.rotation, rotation, Time.deltaTime * 1F);
			Vector3 targetPostition = new Vector3 (Player.position.x, 55F, Player.position.z);
			transform.position = Vector3.MoveTowards (transform.position, targetPostition, Time.deltaTime * MoveSpeed);

		} else if (PlayerPrefs.GetInt ("city") == 2) {
			Vector3 relativePos = new Vector3 (Player.position.x, -13F, Player.position.z);
			Quaternion rotation = Quaternion.LookRotation (relativePos - transform.position);
			transform.rotation = Quaternion.Slerp (transform.rotation, rotation, Time.deltaTime * 1F);
			Vector3 targetPostition = new Vector3 (Player.position.x, -13F, Player.position.z);
			transform.position = Vector3.MoveTowards (transform.position, targetPostition, Time.deltaTime * MoveSpeed);

		} else if (PlayerPrefs.GetInt ("city") == 8) {
			Vector3 relativePos = new Vector3 (Player.position.x, 10F, Player.position.z);
			Quaternion rotation = Quaternion.LookRotation (relativePos - transform.position);
			transform.rotation = Quaternion.Slerp (transform.rotation, rotation, Time.deltaTime * 1F);
			Vector3 targetPostition = new Vector3 (Player.position.x, 10F, Player.position.z);
			transform.position = Vector3.MoveTowards (transform.position, targetPostition, Time.deltaTime * MoveSpeed);

		} else {
			Vector3 relativePos = new Vector3 (Player.position.x, 55F, Player.position.z);
			Quaternion rotation = Quaternion.LookRotation (relativePos - transform.position);
			transform.rotation = Quaternion.Slerp (transform.rotation, rotation, Time.deltaTime * 1F);
			Vector3 targetPostition = new Vector3 (Player.position.x, 55F, Player.position.z);
			transform.position = Vector3.MoveTowards (transform.position, targetPostition, Time.deltaTime * MoveSpeed);
		}

		// Within Random_POS the helicopter stops, turns to face the target directly, and keeps
		// firing.
		PlayerDistance = Vector3.Distance(Player.transform.position, transform.position);

		if (PlayerDistance < Random_POS) {

			MoveSpeed = 0;
			Vector3 relativePos = new Vector3 (Player.position.x, -2F, Player.position.z);
			Quaternion rotation = Quaternion.LookRotation (relativePos - transform.position);
			transform.rotation = Quaternion.Slerp (transform.rotation, rotation, Time.deltaTime * 2F);
			transform.LookAt (Player.position);

		} else {
			MoveSpeed = 5;
		}

    }
	IEnumerator Terrorist_Fire_Bullet()
	{
		// During the missile window shots are skipped but FireTime still cycles, so the gun
		// resumes on time.
		if (check_boss_fire == false) {

			GameObject obj = GameObject.Find ("SOUND");
			if (obj) {

				obj.GetComponent<SoundManager> ().EnemyGunFireSound ();

			}

			EZ_PoolManager.Spawn (terro_particll, red_p_1.transform.position, red_p_1.transform.rotation);
			EZ_PoolManager.Spawn (terro_particll2, red_p_2.transform.position, red_p_2.transform.rotation);
			StartCoroutine ("muzz_on_off");
			EZ_PoolManager.Spawn (Terrorist_Bullet, Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);
				
		}
        FireTime = 1;
		yield return new WaitForSeconds(0.25F);
		FireTime = 0;

    }

	IEnumerator muzz_on_off()
	{

		Terrorist_Mozzel.SetActive (true);
		Terrorist_Mozzel2.SetActive (true);
		yield return new WaitForSeconds (0.1F);
		Terrorist_Mozzel.SetActive (false);
		Terrorist_Mozzel2.SetActive (false);
	}
    public void TakeDamage(float Amount)
    {
		// Damage applies only while health is positive, and the dmg latch lets only the hit that
		// crosses zero trigger the blast, kill count and sound changes.
		if (health1 > 0) 
		{
			health1 = health1 - Amount;
			dmg=1;
		}

		if (dmg == 1 && health1 <= 0) {
			dmg=0;
			Instantiate(Resources.Load("halicopter_Blast"),transform.position,transform.rotation);
			Instantiate(Resources.Load("Bomb_Blast"),transform.position,transform.rotation);
			Destroy (gameObject);
            Board_sc.totalkilled++;
			GameObject obj=GameObject.Find ("SOUND");
			if (obj) {

				obj.GetComponent<SoundManager> ().Blast_Sound ();
				obj.GetComponent<SoundManager> ().MonsterKillSound ();
				obj.GetComponent<SoundManager> ().helicopter_sound_off ();
			}

		}
        // Fraction of start health, so 3000 left of 4000 gives 0.75.
        Healthbar.fillAmount = health1 / PlayerPrefs.GetFloat("HalicopterStartHealth");
    }

	/// <summary>
	/// Each cycle gives 5 seconds of normal fire, a missile from each red point, then 5 seconds
	/// with gun shots muted, before starting again.
	/// </summary>
	IEnumerator boss_fire_time()

	{
		yield return new WaitForSeconds(5F);
		check_boss_fire = true;
		GameObject obj=GameObject.Find ("SOUND");
		if (obj) {

			obj.GetComponent<SoundManager> ().MissileFireSound_Play ();
		}
		Instantiate(Resources.Load("RPG_Missile"),red_p_1.transform.position,red_p_1.transform.rotation);
		Instantiate(Resources.Load("RPG_Missile"),red_p_2.transform.position,red_p_2.transform.rotation);
		yield return new WaitForSeconds(5F);
		check_boss_fire = false;
		StartCoroutine("boss_fire_time");

	}
}
