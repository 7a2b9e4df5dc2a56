/*
 * Casts a ray along this object's forward direction every frame to find what the player aims at.
 * It updates the enemy health bar, a do-not-fire warning and the scope tint. When the target
 * carries a known enemy component and is the last kill left, it compares that enemy's health with
 * a damage figure built from gun stats in PlayerPrefs. If one shot would finish it, it triggers
 * the slow-motion bullet through bullet_clone. The hit is kept in the static slow_hit, where
 * calsatro_bullet reads the aim point and target.
 */
using UnityEngine;
using UnityEngine.UI;

public class slow_motion_ray : MonoBehaviour
{
	public LayerMask myLayerMask;
	public static RaycastHit slow_hit;
	private float BULET_DEMAGE;
	private float EnemyHealth;
	public Image Healthbar;
	public Text HealthTXT;
	public GameObject EnemyBar, not_fire_death, Pool_Object;

	// Use this for initialization
	void Start () 
	{

		
	}

	// Update is called once per frame
	void Update () 
	{

		// Recomputed every frame from PlayerPrefs, so a gun change or upgrade applies at once.
		BULET_DEMAGE = current_PowerCalulate_P();

		// Null while ScopeSmall is absent or turned off.
		GameObject scope = GameObject.Find("ScopeSmall");

		Vector3 fwd = transform.TransformDirection(Vector3.forward);

		// Visible only in the Scene view; its length matches the 800-unit cast below.
		Debug.DrawRay(transform.position, fwd *800, Color.green);

		// The ray reaches at most 800 units and only hits layers in myLayerMask. The result lands
		// in the static slow_hit, which calsatro_bullet reads.
		if (Physics.Raycast(transform.position, fwd, out slow_hit,800, myLayerMask))
		{	
			// Body-part tags and Boss3 show the enemy bar; jeeps, helicopters, drones and robots
			// are targetable below but keep the bar hidden.
			if (slow_hit.collider.gameObject.tag == "spine" || slow_hit.collider.gameObject.tag == "head" || 
				slow_hit.collider.gameObject.tag == "rightarm" || slow_hit.collider.gameObject.tag == "leftarm" || slow_hit.collider.gameObject.tag == "leftleg" || 
				slow_hit.collider.gameObject.tag == "rightleg"
			|| slow_hit.collider.gameObject.tag == "Boss3")
			{
				EnemyBar.SetActive(true);
			}
			else
			{
				EnemyBar.SetActive(false);
			}

			// dammy and hostage targets show the do-not-fire warning.
			if(slow_hit.collider.gameObject.tag == "dammy" || slow_hit.collider.gameObject.tag == "hostage"){
				not_fire_death.SetActive(true);
			}
			else{
				not_fire_death.SetActive(false);
			}	


			GameObject scopesmall = GameObject.Find("ScopeSmall");

			// Any targetable tag tints the scope red; other hits set it white.
			if (slow_hit.collider.gameObject.tag == "spine" || slow_hit.collider.gameObject.tag == "head" || slow_hit.collider.gameObject.tag == "rightarm" || 
				slow_hit.collider.gameObject.tag == "leftarm" || slow_hit.collider.gameObject.tag == "leftleg" || 
				slow_hit.collider.gameObject.tag == "rightleg" || slow_hit.collider.gameObject.tag == "jeep" ||  
				slow_hit.collider.gameObject.tag == "my_helicoopter" || slow_hit.collider.gameObject.tag == "Drone_1" || slow_hit.collider.gameObject.tag == "Drone_2" 
				|| slow_hit.collider.gameObject.tag == "Drone_3" || slow_hit.collider.gameObject.tag == "Drone_4" || slow_hit.collider.gameObject.tag == "Boss3"
				|| slow_hit.collider.gameObject.tag == "robot2" || slow_hit.collider.gameObject.tag == "robot1")
			{
				if(scopesmall){
					scopesmall.GetComponent<RawImage>().color = Color.red;
				}
					
				// Components are read from the collider's root object, so a tagged child part
				// resolves to the whole enemy.
				if(slow_hit.collider.transform.root.gameObject.GetComponent<Enemy_Health>()){
					EnemyHealth = slow_hit.collider.transform.root.gameObject.GetComponent<Enemy_Health>().health1;

					// The bar shows health over starting health; for example, 30 of 120 gives 0.25
					// and the text 25.
					Healthbar.fillAmount = ((EnemyHealth / PlayerPrefs.GetFloat("EnemyStartHealth")));
					HealthTXT.text = "" + (Healthbar.fillAmount * 100).ToString("00");
					Debug.Log("Hit.... Health" + EnemyHealth);

					SlowBulletFire();
				}
				else if(slow_hit.collider.transform.root.gameObject.GetComponent<not_fire_health>()){
					EnemyHealth = slow_hit.collider.transform.root.gameObject.GetComponent<not_fire_health>().health1;

					Healthbar.fillAmount = ((EnemyHealth / PlayerPrefs.GetFloat("NotFire_EnemyStartHealth")));
					HealthTXT.text = "" + (Healthbar.fillAmount * 100).ToString("00");
					Debug.Log("Hit.... Health" + EnemyHealth);
				}

				// These are separate ifs, not else-ifs, so each matching component is read and
				// calls SlowBulletFire. EnemyHealth keeps the last match. Apart from boss_3, these
				// branches leave Healthbar at its previous value.
				if(slow_hit.collider.transform.root.gameObject.GetComponent<helecoper_Ai>()){
					EnemyHealth = slow_hit.collider.transform.root.gameObject.GetComponent<helecoper_Ai>().health1;
					Debug.Log("Hit.... Health" + EnemyHealth);

					SlowBulletFire();
				}

				if(slow_hit.collider.transform.root.gameObject.GetComponent<JeepFire_AI>()){
					EnemyHealth = slow_hit.collider.transform.root.gameObject.GetComponent<JeepFire_AI>().health1;
					Debug.Log("Hit.... Health" + EnemyHealth);

					SlowBulletFire();
				}

				if(slow_hit.collider.transform.root.gameObject.GetComponent<JeepFireWithEnemy_AI>()){
					EnemyHealth = slow_hit.collider.transform.root.gameObject.GetComponent<JeepFireWithEnemy_AI>().health1;
					Debug.Log("Hit.... Health" + EnemyHealth);

					SlowBulletFire();
				}

				if(slow_hit.collider.transform.root.gameObject.GetComponent<Robot_1_AI>()){
					EnemyHealth = slow_hit.collider.transform.root.gameObject.GetComponent<Robot_1_AI>().health1;
					Debug.Log("Hit.... Health" + EnemyHealth);

					SlowBulletFire();
				}

				if(slow_hit.collider.transform.root.gameObject.GetComponent<Robot_AI>()){
					EnemyHealth = slow_hit.collider.transform.root.gameObject.GetComponent<Robot_AI>().health1;
					Debug.Log("Hit.... Health" + EnemyHealth);

					SlowBulletFire();
				}

				if(slow_hit.collider.transform.root.gameObject.GetComponent<Drone1_AI>()){
					EnemyHealth = slow_hit.collider.transform.root.gameObject.GetComponent<Drone1_AI>().health1;
					Debug.Log("Hit.... Health" + EnemyHealth);

					SlowBulletFire();
				}

				if(slow_hit.collider.transform.root.gameObject.GetComponent<Drone2_AI>()){
					EnemyHealth = slow_hit.collider.transform.root.gameObject.GetComponent<Drone2_AI>().health1;
					Debug.Log("Hit.... Health" + EnemyHealth);

					SlowBulletFire();
				}

				if(slow_hit.collider.transform.root.gameObject.GetComponent<Drone3_AI>()){
					EnemyHealth = slow_hit.collider.transform.root.gameObject.GetComponent<Drone3_AI>().health1;
					Debug.Log("Hit.... Health" + EnemyHealth);

					SlowBulletFire();
				}

				if(slow_hit.collider.transform.root.gameObject.GetComponent<Drone4_AI>()){
					EnemyHealth = slow_hit.collider.transform.root.gameObject.GetComponent<Drone4_AI>().health1;
					Debug.Log("Hit.... Health" + EnemyHealth);

					SlowBulletFire();
				}

				if(slow_hit.collider.transform.root.gameObject.GetComponent<boss_3>()){
					EnemyHealth = slow_hit.collider.transform.root.gameObject.GetComponent<boss_3>().health1;

					// Uses its own starting-health key, Boss3StartHealth.
					Healthbar.fillAmount = ((EnemyHealth / PlayerPrefs.GetFloat("Boss3StartHealth")));
					HealthTXT.text = "" + (Healthbar.fillAmount * 100).ToString("00");
					Debug.Log("Hit.... Health" + EnemyHealth);

					SlowBulletFire();
				}
				}
			else if(scopesmall)
			{
				scopesmall.GetComponent<RawImage>().color = Color.white;
			}

			// When no component matched, EnemyHealth still holds the value from an earlier frame.
			Debug.Log("HHHHHHHHHHHHHHHHH : "+ EnemyHealth);
		}
		else
		{
			// Aimed at nothing: no enemy bar, no warning and a white scope.
			EnemyBar.SetActive(false);
			not_fire_death.SetActive(false);
			if(scope){
				scope.GetComponent<RawImage>().color = Color.white;
			}
		}

	}

	/// <summary>
	/// Acts only when totalkilled is one below remainkilled, for example 4 and 5. If the target's
	/// health is at or below BULET_DEMAGE, it hides Pool_Object and may fire. Otherwise it shows
	/// Pool_Object again.
	/// </summary>
	void SlowBulletFire()
	{
		if(Board_sc.totalkilled == (Board_sc.remainkilled - 1))
		{
			Debug.Log("one1");
			if (EnemyHealth <= BULET_DEMAGE)
			{
				Debug.Log("two2");
				Pool_Object.SetActive(false);

				GameObject slowBulletDisplay = GameObject.Find("SLOW-MOTION-BULLET-DISPLAY");
				// Fires only while fire2 is set and no slow bullet is in flight; slow_bullet_go
				// then clears fire2 and sets slow_motion_running to 1.
				if(slowBulletDisplay && RUN_bullet_New.fire2 && PlayerPrefs.GetInt("slow_motion_running") == 0)
				{
					Debug.Log("fire");
					slowBulletDisplay.GetComponent<bullet_clone>().slow_bullet_go();
				}

				// Turns off the MeshCollider on every dust-tagged object that has one.
				GameObject[] dust = GameObject.FindGameObjectsWithTag("dust");

				foreach (GameObject dustObject in dust) {
					if(dustObject.GetComponent<MeshCollider>()){
						dustObject.GetComponent<MeshCollider>().enabled = false;
					}

				}
			}
			else
			{
				Pool_Object.SetActive(true);
			}
			}		
		}

	/// <summary>
	/// Sums weighted stats of the PRIMARY_GUN gun, read from keys like GUN_3_DAMAGE. For example,
	/// damage 4, fire rate 0.5, stability 2, zoom 10, clip 20 and reload slot 1 give 15 + 5 + 7 + 9
	/// + 10 + 2 = 48. Missing keys read as 0, so the -5 and +5 cancel and the result is 0.
	/// </summary>
	public int current_PowerCalulate_P()
	{
		int current_power = 0;

		string Damage = "GUN_" + PlayerPrefs.GetInt("PRIMARY_GUN") + "_DAMAGE";
		float damage_power = PlayerPrefs.GetFloat(Damage)*5f - 5;

		string firerate = "GUN_" + PlayerPrefs.GetInt("PRIMARY_GUN") + "_FIRERATE"; 
		float firerate_power = PlayerPrefs.GetFloat(firerate)*10f;

		string stability = "GUN_" + PlayerPrefs.GetInt("PRIMARY_GUN") + "_STABILITY";
		float stability_power = PlayerPrefs.GetFloat(stability) + 5;

		string zoom = "GUN_" + PlayerPrefs.GetInt("PRIMARY_GUN") + "_ZOOM";
		float zoom_power = PlayerPrefs.GetFloat(zoom)*0.9f;

		string Clip = "GUN_" + PlayerPrefs.GetInt("PRIMARY_GUN") + "_CLIP";
		float clip_power = PlayerPrefs.GetFloat(Clip)/2;

		string ReloadSlot = "GUN_" + PlayerPrefs.GetInt("PRIMARY_GUN") + "_RELOAD_SLOT";
		float reload_power = PlayerPrefs.GetInt(ReloadSlot) * 2;


		// The cast truncates toward zero; for example, 47.9 becomes 47.
		current_power = (int)(damage_power + firerate_power + stability_power +zoom_power + clip_power + reload_power);

		return current_power;
	}
}
