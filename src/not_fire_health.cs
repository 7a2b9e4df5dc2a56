/*
 * Tracks health for an enemy that does not fire, and on reaching zero hides it and spawns a
 * replacement object.
 */
using UnityEngine;
using System.Collections;

public class not_fire_health : MonoBehaviour {

	public float health1=100F;
    private int dmg;
    public GameObject deadreplace;
	// Use this for initialization
	void Start () {
		health1 = 100F;
		PlayerPrefs.SetFloat("NotFire_EnemyStartHealth", health1);

	}
	
	// Update is called once per frame
	void Update () {

	}

    public void ApplyDamage(float damage)
    {
		// No latch here, so every call made at or below zero starts the death coroutine, unlike
		// the guarded version in health_idel.
		health1 = health1 - damage;

		if (health1 <= 0) {
			StartCoroutine ("terrorist_death");
		}
    }

    IEnumerator terrorist_death()
    {
        yield return new WaitForSeconds(0F);
        gameObject.SetActive(false);


        replace_death_zb();
    }
    public void replace_death_zb()
    {

        Instantiate(deadreplace, transform.position, transform.rotation);

    }
}
