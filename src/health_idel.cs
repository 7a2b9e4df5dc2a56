/*
 * Tracks health for an idle enemy and, on the hit that takes it to zero, stops its idel_pos
 * behaviour, hides it and spawns a replacement object.
 */
using UnityEngine;
using System.Collections;

public class health_idel : MonoBehaviour {

	public float health1=100F;
	private int dmg;
    public GameObject deadreplace;
	// Use this for initialization
	void Start () {
		health1 = 100F;
	}
	
	// Update is called once per frame
	void Update () {

	}


	public void ApplyDamage(float damage) 
	{
		// Health drops only while positive, and dmg latches the hit that crosses zero so death
		// runs once; 30 health and 50 damage gives -20 and one death.
		if (health1 > 0) 
		{
			health1 = health1 - damage;
			dmg=1;
		}

		if (dmg == 1 && health1 <= 0) {
			dmg=0;

			StartCoroutine ("terrorist_death");

			GetComponent<idel_pos> ().Stop_Animation ();

			GetComponent<idel_pos> ().enabled = false;
		}

	}

	IEnumerator terrorist_death()
	{
		// Clears the slow-motion flag that idel_pos and done_enemy_ai react to.
		PlayerPrefs.SetInt("slow_motion_running",0);
		yield return new WaitForSeconds(0F);
		gameObject.SetActive(false);

        replace_death_zb();
	}
    public void replace_death_zb()
    {

        Instantiate(deadreplace, transform.position, transform.rotation);

    }
}
