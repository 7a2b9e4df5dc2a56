/*
 * Fires the slow-motion bullet when slow_motion_ray calls slow_bullet_go on the
 * SLOW-MOTION-BULLET-DISPLAY object. It picks a Resources prefab by the PRIMARY_GUN PlayerPrefs
 * value and spawns it at this object's pose. It then blocks further firing by clearing
 * RUN_bullet_New.fire2, raising slow_motion_running and turning off the camera's slow_motion_ray.
 * Finally it hides the Plane object.
 */
using UnityEngine;

public class bullet_clone : MonoBehaviour
{
	public GameObject PollingOff;
	
	// Use this for initialization
	void Start () 
	{

		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}

	public void slow_bullet_go(){

		PollingOff.SetActive(false);
		// slow_motion_ray only fires while this static flag is true, so clearing it stops a second
		// call.
		RUN_bullet_New.fire2 = false;

		// Gun ids map to slow_bullet, slow_bullet_1, slow_bullet_2 or slow_bullet_5; for example,
		// 6, 8 and 10 give slow_bullet_5. GetInt returns 0 for a missing key, which falls through
		// to the final else.
		if ( PlayerPrefs.GetInt("PRIMARY_GUN") == 1){
			Instantiate(Resources.Load("slow_bullet"), transform.position, transform.rotation);
		}  
		else if(PlayerPrefs.GetInt("PRIMARY_GUN") == 2){
			Instantiate(Resources.Load("slow_bullet"), transform.position, transform.rotation);
		}  
		else if(PlayerPrefs.GetInt("PRIMARY_GUN") == 3){
			Instantiate(Resources.Load("slow_bullet_1"), transform.position, transform.rotation);
		}  
		else if(PlayerPrefs.GetInt("PRIMARY_GUN") == 4){
			Instantiate(Resources.Load("slow_bullet"), transform.position, transform.rotation);
		} 
		else if ( PlayerPrefs.GetInt("PRIMARY_GUN") == 5){
			Instantiate(Resources.Load("slow_bullet_1"), transform.position, transform.rotation);
		}
		else if(PlayerPrefs.GetInt("PRIMARY_GUN") == 6){
			Instantiate(Resources.Load("slow_bullet_5"), transform.position, transform.rotation);
		}  
		else if(PlayerPrefs.GetInt("PRIMARY_GUN") == 7){
			Instantiate(Resources.Load("slow_bullet_1"), transform.position, transform.rotation);
		}  
		else if(PlayerPrefs.GetInt("PRIMARY_GUN") == 8){
			Instantiate(Resources.Load("slow_bullet_5"), transform.position, transform.rotation);
		}  
		else if(PlayerPrefs.GetInt("PRIMARY_GUN") == 9){
			Instantiate(Resources.Load("slow_bullet_1"), transform.position, transform.rotation);
		} 
		else if ( PlayerPrefs.GetInt("PRIMARY_GUN") == 10){
			Instantiate(Resources.Load("slow_bullet_5"), transform.position, transform.rotation);
		}
		else if(PlayerPrefs.GetInt("PRIMARY_GUN") == 11){
			Instantiate(Resources.Load("slow_bullet_2"), transform.position, transform.rotation);
		}  
		else if(PlayerPrefs.GetInt("PRIMARY_GUN") == 12){
			Instantiate(Resources.Load("slow_bullet_2"), transform.position, transform.rotation);
		}  
		else if(PlayerPrefs.GetInt("PRIMARY_GUN") == 13){
			Instantiate(Resources.Load("slow_bullet_2"), transform.position, transform.rotation);
		}  
		else if(PlayerPrefs.GetInt("PRIMARY_GUN") == 14){
			Instantiate(Resources.Load("slow_bullet_1"), transform.position, transform.rotation);
		} 
		else if(PlayerPrefs.GetInt("PRIMARY_GUN") == 15){
			Instantiate(Resources.Load("slow_bullet_2"), transform.position, transform.rotation);
		}   
		else{
			Instantiate(Resources.Load("slow_bullet"), transform.position, transform.rotation);
		}



		// This stays 1 until the bullet collides (calsatro_bullet.OnCollisionEnter sets it back to
		// 0). While it is 1, the fire check in slow_motion_ray is blocked.
		PlayerPrefs.SetInt("slow_motion_running", 1);

		// Set to 1 here and not cleared anywhere in this method.
		PlayerPrefs.SetInt("player_move_time", 1);

		Debug.Log("Slooowwwwwwwwwwwwwwwwwwwwwwwwwwww....");

		// GameObject.Find returns null for an absent or inactive object, hence the guard.
		GameObject Main_Camera = GameObject.Find("Main Camera");
		if(Main_Camera){
		    // With this component off, the per-frame raycast, aim feedback and fire check all stop
		    // until something turns it back on.
		    Main_Camera.GetComponent<slow_motion_ray>().enabled = false;
		}

		GameObject Plane = GameObject.Find("Plane");
		if(Plane){
		    // Once inactive, Plane can no longer be found by GameObject.Find.
		    Plane.SetActive(false);
		}

	}
}
