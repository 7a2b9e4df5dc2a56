/*
 * Flies an enemy drone around the waypoints under pathGroup while it turns toward MainPlayer and
 * fires pooled projectiles from Terrorist_Bullet_Pos at the object tagged "jeep_fire_target".
 * Start sets health from the saved CurrentLevel and stores it under "Drone1StartHealth", and
 * ApplyDamage scales the health bar against that value. Movement depends on Walk, which Stop_Drone
 * toggles, and shooting depends on FireTime, RelodTime and total_bullet.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using GaurangPoolingSystem;
public class Drone1_AI : MonoBehaviour {
	
	public float distance;
	/// <summary>
	/// Starts at 1, so the first leg targets the second waypoint and path needs at least two
	/// entries.
	/// </summary>
	public int curentObj =1;   
	public float speed = 2;
	private List<Transform> path;
	public Transform pathGroup ;
	public bool Walk =true;  
	private Vector3 MyLastPosition;
	/// <summary>
	/// Holds the inspector value of distance so that Update can restore it once slow motion ends.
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

	void Start () {
		GameObject go_sound = GameObject.Find("SOUND");
		if(go_sound!=null){
			go_sound.GetComponent<SoundManager> ().dron_sound_on();
		}


		// Levels outside 1 to 80, including 0 when the key is missing, keep the inspector's
		// health1; for example, level 25 gives 3000.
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
		PlayerPrefs.SetFloat ("Drone1StartHealth", health1);
		Player = GameObject.FindWithTag("jeep_fire_target").transform	;
		GetPath();
		MyStartPosition = transform.position;
		MyStartRotation = transform.rotation;
		MyLastPosition = transform.position;
		MyDistance = distance;
	}
	
	void GetPath(){
		// The result includes pathGroup itself, which is skipped, as is the drone's own transform
		// in case it sits under the group.
		Transform[] pathTransform =  pathGroup.GetComponentsInChildren<Transform> ();
		path = new List<Transform> ();
		foreach (Transform path_obj in pathTransform) {
			if(path_obj != transform && path_obj != pathGroup){
				path.Add(path_obj);
			}
		}
		// Stop_Drone restarts itself, so each call here adds another running move/hover cycle.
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
			// With distance at 0 the waypoint check never passes, so the drone keeps heading for
			// its current waypoint until slow motion ends.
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
			// Moving before the LookAt at MainPlayer below means the drone travels toward the
			// waypoint but ends the frame facing the player.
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
		
		// The coroutine decrements total_bullet before its first yield, so the tenth shot leaves 0
		// and the block below reloads in the same frame: 10 shots 0.2 s apart, then a 3 s pause.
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
		// dmg is set only when positive health is reduced, so once health is at or below 0, later
		// calls skip both the subtraction and the death block. With a start of 3000, a 300 hit
		// leaves a fill of 2700/3000 = 0.9.
		if(health1 > 0){ 
			health1 -= damage;
			dmg=1;
			
		}
		
		DroneHealthbar.fillAmount =health1/PlayerPrefs.GetFloat("Drone1StartHealth");
		if (dmg==1 && health1 <= 0)
		{
			dmg = 0;
			
			Instantiate(Resources.Load("Bomb_Blast"),transform.position,transform.rotation);
			Instantiate(Resources.Load("Drone_1Blast"),transform.position,transform.rotation);
			// Deactivation also stops this object's coroutines, which ends firing and the hover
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

	public GameObject muzz_on;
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
		
		
		
		EZ_PoolManager.Spawn (terro_particll ,Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);

		StartCoroutine("muzz_on_off");
		EZ_PoolManager.Spawn (prefab ,Terrorist_Bullet_Pos.transform.position, Terrorist_Bullet_Pos.transform.rotation);

		// Holds off the next shot for 0.2 s.
		FireTime = 1;
		yield return new WaitForSeconds (0.2f);
		FireTime = 0;
	}
	
	
	IEnumerator muzz_on_off() {
		
		muzz_on.SetActive(true);
		yield return new WaitForSeconds (0.1f);
		muzz_on.SetActive(false);
		
		
	}
	
}
