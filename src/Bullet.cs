/*
 * Fires a Bulllet prefab at most every 0.1 s. Update starts D_fire while FireTime is 0. D_fire
 * turns the drone and the bullet toward PlayerPos, pushes the bullet forward, and holds FireTime
 * at 1 for the wait.
 */
using UnityEngine;
using System.Collections;

public class Bullet : MonoBehaviour {
	
	public GameObject drone;
	public GameObject Bulllet;
	public GameObject PlayerPos;
	public int FireTime ;
	
	void  Start (){
	}

	
	void  Update (){
		if(FireTime==0)
		{
			StartCoroutine("D_fire");
		}
	}	
	IEnumerator D_fire () {
		GameObject bullet = Instantiate(Bulllet,transform.position,transform.rotation)as GameObject;
		drone.transform.LookAt(PlayerPos.transform);
		bullet.transform.LookAt(PlayerPos.transform);
		bullet.GetComponent<Rigidbody>().AddForce(bullet.transform.forward*10);  
		FireTime=1;
		yield return new WaitForSeconds (0.1f);
		FireTime=0;
	}
}
