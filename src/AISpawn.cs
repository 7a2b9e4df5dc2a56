/*
 * Destroys this object and broadcasts killEnemy with its stored spawner ID across objSpawn's
 * hierarchy.
 */
using UnityEngine;

public class AISpawn : MonoBehaviour {
	private GameObject objSpawn;
	private int SpawnerID;
	// Use this for initialization
	void Start () {
	
	}	
	void removeMe (){	
		objSpawn.BroadcastMessage("killEnemy",SpawnerID);
		Destroy(gameObject);
	}	
	void setName(int sName){
		SpawnerID = sName;
	}
}
