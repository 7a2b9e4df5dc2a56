/*
 * Counts collisions; on the third it resets the count, plays the blast sound if SOUND exists,
 * spawns Bomb_Blast and bomb at this pose and destroys itself.
 */
using UnityEngine;
using System.Collections;

public class dabaaa : MonoBehaviour
{
	int Blast;

	// Use this for initialization
	void Start () 
	{

		Blast = 0;

	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}

	void OnCollisionEnter(Collision col){

			
		if(Blast<2){
			Blast++;
		}

		else{

			Blast = 0;

			GameObject sound = GameObject.Find("SOUND");
			if(sound){
				sound.GetComponent<SoundManager>().Blast_Sound();
			}

			StartCoroutine("dabaa_deatroy");
			Instantiate(Resources.Load("Bomb_Blast"),transform.position, transform.rotation);
			Instantiate(Resources.Load("bomb"), transform.position, transform.rotation);

		}

	}

	IEnumerator dabaa_deatroy(){

		// The coroutine pauses here, so both Instantiate calls below run before Destroy.
		yield return new WaitForSeconds (0);
		Destroy (gameObject);

	}

}
