/*
 * Gives an enemy hit points scaled by the CurrentLevel pref and takes damage through ApplyDamage.
 * On the hit that brings health to zero it shuts down its AI scripts, hides the enemy, spawns a
 * replacement object and hides the bomb warning and marker.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using JalrolixPoolingSystem;

public class Enemy_Health : MonoBehaviour 
{
	
	/// <summary>
	/// Set in Start from the level; levels outside 1 to 80 keep the inspector value.
	/// </summary>
	public float health1 ;
	int j = 0 ;

	public AudioClip[] die;
	public GameObject deadreplace;
	/// <summary>
	/// Set to 1 by a hit taken while alive and cleared when death starts, so only the hit that
	/// crosses zero kills. Example: 100 health and 150 damage leave −50 and start death, and later
	/// hits leave dmg at 0.
	/// </summary>
	int dmg;
	
	void Start () 
	{
		int lev_val = PlayerPrefs.GetInt("CurrentLevel");
		
		// 600 for levels 1 to 10, then bands of five levels.
		if(lev_val >= 1 && lev_val <= 10)
		{
			
			health1 = 600;
		}
		
		else if(lev_val >= 11 && lev_val <= 15)
		{
			
			health1 = 1000;
		}
		
		else if(lev_val >= 16 && lev_val <= 20)
		{
			
			health1 = 1200;	
		}
		
		else if(lev_val >= 21 && lev_val <= 25)
		{
			
			health1 = 1500;
		}
		
		else if(lev_val >= 26 && lev_val <= 30)
		{
			
			health1 = 1700;	
		}
		else if(lev_val >= 31 && lev_val <= 35)
		{
			
			health1 = 2000;
		}
		
		else if(lev_val >= 36 && lev_val <= 40)
		{
			
			health1 = 2300;	
		}
		
		
		else if(lev_val >= 41 && lev_val <= 45)
		{
			
			health1 = 2500;
		}
		
		else if(lev_val >= 46 && lev_val <= 50)
		{
			
			health1 = 2700;	
		}
		
		
		else if(lev_val >= 51 && lev_val <= 55)
		{
			
			health1 = 3000;
		}
		
		else if(lev_val >= 56 && lev_val <= 60)
		{
			
			health1 = 3200;	
		}
		
		
		else if(lev_val >= 61 && lev_val <= 65)
		{
			
			health1 = 3500;
		}
		
		else if(lev_val >= 66 && lev_val <= 70)
		{
			
			health1 = 3700;	
		}
		
		else if(lev_val >= 71 && lev_val <= 75)
		{
			
			health1 = 4000;
		}
		
		else if(lev_val >= 76 && lev_val <= 80)
		{
			
			health1 = 5000;	
		}
		PlayerPrefs.SetFloat("EnemyStartHealth",health1);
	}


	void Update () 
	{


		
	}
	
	public void ApplyDamage(float damage)
	{
		
		if(health1 > 0)
		{
			
			health1 -= damage;
			
			dmg = 1;
		}
		
		
		
		
		if(dmg == 1 && health1 <=0)
		{	
			dmg = 0;
			StartCoroutine ("terrorist_death");

			// Stop_Animation halts any bomb sequence and the muzzle flash before disabling stops
			// Update; idel_pos is handled the same way.
			if(GetComponent<Enemy_AI> ()) 
			{				
                GetComponent<Enemy_AI> ().Stop_Animation ();
                GetComponent<Enemy_AI> ().enabled = false;
            }

			if(GetComponent<idel_pos> ()) 
			{				
                GetComponent<idel_pos> ().Stop_Animation ();
                GetComponent<idel_pos> ().enabled = false;
            } 
		}
		
	}
	
	IEnumerator terrorist_death()
	{
		
		// Clears slow motion so it does not outlast this death.
		PlayerPrefs.SetInt("slow_motion_running",0);


		int RandomPlay = UnityEngine.Random.Range(0,die.Length);

		
		yield return new WaitForSeconds(0f);
		
		// No yield follows, so the replacement and hiding below happen in this same step.
		gameObject.SetActive (false);
		
		
		replace_death_zb ();
		
		

		// Enemy_AI may have been stopped mid bomb sequence, before it hid these itself.
		GameObject bombWarning = GameObject.Find("bom_center_img");
		
		if(bombWarning)
		{

			bombWarning.GetComponent<RawImage> ().enabled = false;
		}
		
		GameObject bombMarker = GameObject.Find("Bomb_Plane_circle");
		
		if (bombMarker)
		{

			bombMarker.GetComponent<MeshRenderer> ().enabled = false;
		}
		
		StopCoroutine ("terrorist_death");
		
	} 


	
	public void replace_death_zb()
	{		
		
		Instantiate(deadreplace, transform.position, transform.rotation);
		
		
	}
	
}
