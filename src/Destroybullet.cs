/*
 * Handles an enemy projectile's lifetime. Update requests destruction 2 s ahead on every frame. A
 * hit on a "myplayer"-tagged object spawns blood, destroys the bullet and applies 0.1 damage
 * through MainPlayer's playerhealth.
 */
using UnityEngine;

public class Destroybullet : MonoBehaviour {
	void  Start (){
		
	}
	
	void  Update (){
		Destroy(gameObject, 2);
	}
	public	void  OnCollisionEnter ( Collision Col  ){
		if(Col.gameObject.tag=="myplayer" ){
			Instantiate(Resources.Load("blood_aa"),transform.position,transform.rotation);
			Destroy(gameObject);
        	GameObject mainPlayer = GameObject.Find("MainPlayer");
			playerhealth health  = mainPlayer.GetComponent<playerhealth>();
			health.ApplyDamage(0.1f);
		}

		else if(Col.gameObject.tag=="Untagged"){
			Destroy(gameObject);
		}
		else if(Col.gameObject.tag=="Drone"){
			Destroy(gameObject);
		}
		else
		Destroy(gameObject, 2);
	}
}
