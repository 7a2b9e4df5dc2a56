/*
 * Flies an enemy drone along the waypoints under pathGroup while it faces MainPlayer and fires
 * pooled projectiles from Terrorist_Bullet_Pos at the object tagged "jeep_fire_target". Each shot
 * also instantiates a "Blue_Bullet_particle" resource that is destroyed after 2 s. From Start,
 * FireParti plays in a repeating cycle of 3 s on and 15 s off. Health comes from CurrentLevel and
 * is saved under "Drone3StartHealth" for ApplyDamage's bar.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using GaurangPoolingSystem;
public class Drone3_AI : MonoBehaviour {
	
	public float distance;
	/// <summary>
	/// Starts at 1, so the first leg targets the second waypoint and path needs two or more
	/// entries.
	/// </summary>
	public int curentObj =1;   
	public float speed = 2;
	private List<Transform> path;
	public Transform pathGroup ;
	public bool Walk =true;  
	private Vector3 MyLastPosition;
	/// <summary>
	/// Inspector value of distance, which Update restores after slow motion.
	/// </summary>
	private float MyDistance;
	private Vector3 MyStartPosition;
	private Quaternion MyStartRotation;
	private bool death=false;     
	public float health1;
	public Image DroneHealthbar;
	public GameObject MainPlayer ; 
	int dmg;
	
	private float ResetTime = 10.0f;
	private bool Reset = true;
	
	
	public Transform terro_particll ;
	public ParticleSystem FireParti ;
	
	void Start () {

		FireParti.Stop();
		StartCoroutine ("FirePartical_True_False");
		GameObject go_sound = GameObject.Find("SOUND");
		if(go_sound!=null){
			go_sound.GetComponent<SoundManager> ().dron_sound_on();
		}
		
		// Levels outside 1 to 80, including 0 for a missing key, keep the inspector's health1; for
		// example, level 35 gives 5000.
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
		PlayerPrefs.SetFloat ("Drone3StartHealth", health1);
		Player = GameObject.FindWithTag("jeep_fire_target").transform	;
		GetPath();
		MyStartPosition = transform.position;
		MyStartRotation = transform.rotation;
		MyLastPosition = transform.position;
		MyDistance = distance;
	}
	
	void GetPath(){
		// pathGroup itself is skipped, and so is the drone's own transform if it sits under the
		// group.
		Transform[] pathTransform =  pathGroup.GetComponentsInChildren<Transform> ();
		path = new List<Transform> ();
		foreach (Transform path_obj in pathTransform) {
			if(path_obj != transform && path_obj != pathGroup){
				path.Add(path_obj);
			}
		}
		// Stop_Drone restarts itself, so repeated calls here would stack cycles.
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
			// Zero distance stops waypoint advancing until slow motion ends.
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
			// Moving before the later LookAt at MainPlayer keeps travel on the waypoint heading
			// while the drone ends each frame facing the player.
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
		
		// total_bullet drops before the coroutine's first yield, so the tenth shot leaves 0 and
		// the reload below starts in that frame: 10 shots 0.2 s apart, then 3 s idle.
		if (FireTime == 0 && RelodTime == 0 && total_bullet >= 0) {
			
			StartCoroutine("Terrorist_Fire_Bullet");
		}
		
		if(total_bullet <= 0)
		{
			StartCoroutine("provide_bullet");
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
		// dmg marks that positive health was reduced, so the death block fires once. For example,
		// a start of 5000 hit for 1000 leaves a fill of 0.8.
		if(health1 > 0){ 
			health1 -= damage;
			dmg=1;
			
		}
		
		DroneHealthbar.fillAmount =health1/PlayerPrefs.GetFloat("Drone3StartHealth");
		if (dmg==1 && health1 <= 0)
		{
			dmg = 0;
			
			Instantiate(Resources.Load("Bomb_Blast"),transform.position,transform.rotation);
			Instantiate(Resources.Load("Drone_3Blast"),transform.position,transform.rotation);
			// Deactivation stops the drone's coroutines too, including the FireParti cycle.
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
		
		GameObject bullet_pt = Instantiate(Resources.Load("Blue_Bullet_particle"),Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation)as GameObject;
		// This particle is not pooled, so it is destroyed after 2 s to keep copies from piling up.
		Destroy(bullet_pt , 2f);


		StartCoroutine("muzz_on_off");
		EZ_PoolManager.Spawn (prefab ,Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);
		

		
		// Prevents another shot for 0.2 s.
		FireTime = 1;
		yield return new WaitForSeconds (0.2f);
		FireTime = 0;
	}
	
	
	IEnumerator muzz_on_off() {
		
		muzz_on.SetActive(true);
		yield return new WaitForSeconds (0.1f);
		muzz_on.SetActive(false);
		
		
	}

	IEnumerator FirePartical_True_False() {

		// One period is 18 s: 3 s playing and 15 s stopped, after which the coroutine restarts
		// itself by name.
		FireParti.Play ();
		yield return new WaitForSeconds (3f);
		FireParti.Stop();
		yield return new WaitForSeconds (15f);
		StartCoroutine ("FirePartical_True_False");
	}
	
}
