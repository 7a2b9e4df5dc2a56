/*
 * Flies an enemy drone along the waypoints under pathGroup while it faces MainPlayer and fires
 * from two muzzles at the object tagged "jeep_fire_target". Each shot spawns a pooled particle and
 * a pooled projectile at both Terrorist_Bullet_Pos and Terrorist_Bullet_Pos2. Start shows
 * Drone2_Health_Obj, sets health from CurrentLevel and saves it under "Drone2StartHealth" for
 * ApplyDamage's bar. On death the drone hides that object, spawns blast effects and counts the
 * kill in Board_sc.totalkilled.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using GaurangPoolingSystem;
public class Drone2_AI : MonoBehaviour {
	
	public float distance;
	/// <summary>
	/// Starts at 1, so the first leg heads for the second waypoint and path must hold at least two
	/// entries.
	/// </summary>
	public int curentObj =1;   
	public float speed = 2;
	private List<Transform> path;
	public Transform pathGroup ;
	public bool Walk =true;  
	private Vector3 MyLastPosition;
	/// <summary>
	/// Keeps the inspector's distance so that Update can put it back after slow motion.
	/// </summary>
	private float MyDistance;
	private Vector3 MyStartPosition;
	private Quaternion MyStartRotation;
	private bool death=false;     
	public float health1;
	public Image DroneHealthbar;
	public GameObject MainPlayer ; 
	public GameObject Drone2_Health_Obj;
	int dmg;
	
	private float ResetTime = 10.0f;
	private bool Reset = true;
	
	
	public Transform terro_particll ;
	public Transform terro_particll2 ;
	
	void Start () {
		
		GameObject go_sound = GameObject.Find("SOUND");
		if(go_sound!=null){
			go_sound.GetComponent<SoundManager> ().dron_sound_on();
		}
		
		
		Drone2_Health_Obj.SetActive(true);
		
		// Any level outside 1 to 80, including 0 for a missing key, leaves the inspector's
		// health1; for example, level 55 gives 15000.
		int cur = PlayerPrefs.GetInt ("CurrentLevel");
		if(cur>=1 && cur<=20){
			health1 = 2500;
		}else if(cur>=21 && cur<=30){
			health1 = 3000;
		}else if(cur>=31 && cur<=40){
			health1 = 5000;
		}else if(cur>=41 && cur<=50){
			health1 = 10000;
		}else if(cur>=51 && cur<=60){
			health1 = 15000;
		}else if(cur>=61 && cur<=70){
			health1 = 20000;
		}else if(cur>=71 && cur<=80){
			health1 = 25000;
		}
		PlayerPrefs.SetFloat ("Drone2StartHealth", health1);
		Player = GameObject.FindWithTag("jeep_fire_target").transform	;
		GetPath();
		MyStartPosition = transform.position;
		MyStartRotation = transform.rotation;
		MyLastPosition = transform.position;
		MyDistance = distance;
	}
	
	void GetPath(){
		// pathGroup itself comes back too and is left out, as is the drone's own transform in case
		// it is a child of the group.
		Transform[] pathTransform =  pathGroup.GetComponentsInChildren<Transform> ();
		path = new List<Transform> ();
		foreach (Transform path_obj in pathTransform) {
			if(path_obj != transform && path_obj != pathGroup){
				path.Add(path_obj);
			}
		}
		// Stop_Drone re-launches itself, so every call here adds another concurrent cycle.
		StartCoroutine ("Stop_Drone");
	}
	
	void GetSteer(){
		float distance1 = Vector3.Distance (transform.position, path[curentObj].position);
		if(distance1 < distance){
			curentObj++;
		}
		if(curentObj >= path.Count){
			curentObj=0;
		}
	}
	void Update(){
		if(PlayerPrefs.GetInt("slow_motion_running") == 1)
		{
			// A zero distance means no waypoint is reached, so the drone stays on its current
			// target until slow motion ends.
			distance = 0;
			GetComponent<Animation>().Stop();
		}
		else
		{
			distance = MyDistance;
		}

		if(Walk == true){
			GetSteer();
			transform.LookAt(path[curentObj]);
			// The translate happens along the waypoint heading; the later LookAt at MainPlayer
			// only changes where the drone faces at the end of the frame.
			transform.Translate(Vector3.forward*Time.deltaTime*speed);
		}
		
		if(death==true  && distance>10){
			Transform playertrigg  =  transform.FindChild("Trigger");
			if(playertrigg != null){
				playertrigg.gameObject.SetActive(true);				
			}
			Walk=true;
			Reset = true;           
			death=false;
		}		
		
		transform.LookAt (MainPlayer.transform);
		
		Terrorist_Bullet_Pos.transform.LookAt (Player);
		Terrorist_Bullet_Pos2.transform.LookAt (Player);
		
		// Each coroutine run spends one count but fires from both muzzles, so a clip of 10 puts
		// out 20 projectiles over 10 shots 0.2 s apart before the 3 s reload.
		if (FireTime == 0 && RelodTime == 0 && total_bullet >= 0) {
			
			StartCoroutine("Terrorist_Fire_Bullet");
		}

		if(total_bullet <= 0)
		{
			StartCoroutine("provide_bullet");
			// RelodTime stays 1 until provide_bullet clears it 3 s later, and this blocks the fire
			// check above.
			RelodTime = 1;
			total_bullet = 10;
		}
	}
	
	IEnumerator Stop_Drone(){
		
		yield return new WaitForSeconds(5.0F);
		Walk = false;
		yield return new WaitForSeconds(2.0F);
		Walk = true;
		StartCoroutine("Stop_Drone");
		
	}

	IEnumerator provide_bullet(){
		yield return new WaitForSeconds(3.0F);
		RelodTime = 0;
	}
	
	
	public  void  ApplyDamage (float damage){
		// dmg is set only when health was positive and got reduced, so the death block runs once
		// and later hits do nothing. For example, a 500 hit on 3000 leaves a fill of 2500/3000 ≈
		// 0.83.
		if(health1 > 0){ 
			health1 -= damage;
			dmg=1;
			
		}

		DroneHealthbar.fillAmount =health1/PlayerPrefs.GetFloat("Drone2StartHealth");

		if (dmg==1 && health1 <= 0)
		{
			// Hidden together with the drone so that its health display goes away on death.
			Drone2_Health_Obj.SetActive(false);
			dmg = 0;
			
			Instantiate(Resources.Load("Bomb_Blast"),transform.position,transform.rotation);
			Instantiate(Resources.Load("Drone_2Blast"),transform.position,transform.rotation);
			// Deactivating the object also halts its coroutines, including firing and the hover
			// cycle.
			gameObject.SetActive(false);
			
			Board_sc.totalkilled++;
			
			
			GameObject go_sound = GameObject.Find("SOUND");
			if(go_sound!=null){
				go_sound.GetComponent<SoundManager> ().Blast_Sound();
				go_sound.GetComponent<SoundManager> ().dron_sound_off();
			}
		}
	}


	public GameObject muzz_on ;
	public Transform Terrorist_Bullet_Pos ;
	public Transform prefab ;
	public GameObject muzz_on2 ;
	public Transform Terrorist_Bullet_Pos2 ;
	public Transform prefab2 ;
	private Transform Player ;
	
	private int RelodTime = 0;

	private int total_bullet = 10;
	
	private int FireTime = 0;
	
	IEnumerator Terrorist_Fire_Bullet() {
		total_bullet--;
		
		GameObject go_sound = GameObject.Find("SOUND");
		if(go_sound!=null){
			go_sound.GetComponent<SoundManager> ().EnemyGunFireSound();
		}
		
		
		
		EZ_PoolManager.Spawn (terro_particll ,Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);

		EZ_PoolManager.Spawn (terro_particll2 ,Terrorist_Bullet_Pos2.transform.position, Terrorist_Bullet_Pos2.transform.rotation);


		StartCoroutine("muzz_on_off");
		EZ_PoolManager.Spawn (prefab ,Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);
		EZ_PoolManager.Spawn (prefab2 ,Terrorist_Bullet_Pos2.transform.position, Terrorist_Bullet_Pos2.transform.rotation);

		// Blocks another shot for 0.2 s.
		FireTime = 1;
		yield return new WaitForSeconds (0.2f);
		FireTime = 0;
	}
	
	
	IEnumerator muzz_on_off() {
		
		muzz_on.SetActive(true);
		muzz_on2.SetActive(true);
		yield return new WaitForSeconds (0.1f);
		muzz_on.SetActive(false);
		muzz_on2.SetActive(false);
		
		
	}
	
}
