/*
 * Plays and stops the game's sounds through AudioSource fields that the scene wires, and keeps one
 * instance alive across scene loads. Awake decides which copy survives: the first to wake becomes
 * Kept, and any later copy removes its own object at once. The two particle methods play a sound
 * and also spawn an effect, which removes itself after a short time.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The game's sounds, on the object named "SOUND" that every scene looks up. Each method plays or
/// stops its own AudioSource. The first "SOUND" stays across scene loads; a later scene's copy
/// gives way to it.
/// </summary>
public class SoundManager : MonoBehaviour {

	public AudioSource bgsound;
	public AudioSource heli_s;
	public AudioSource pla_area;

	public AudioSource bttn_s;
	public AudioSource bttn_s2;
	public AudioSource upgrade_s;
	public AudioSource blast_s;
	public AudioSource enemyDeath_s;
	public AudioSource enemyGunFire_s;
	public AudioSource gunReload_s;
	public AudioSource lvlComplete_s;
	public AudioSource missileFire_s;
	public AudioSource missionComplete_s;
	public AudioSource monsterKill_s;
	public AudioSource playerDeath_s;
	public AudioSource rateUS_s;
	public AudioSource star_s;
	public AudioSource metal_s;
	public AudioSource slowmotion_s;
	public AudioSource dron_s;

	public GameObject BTN_Partical;
	public GameObject LVL_Partical;

	// The store page that RateUS opens, set in the scene.
	public string RateURL;

	/// <summary>
	/// Static, so it still points at the surviving instance after the scene that made it is gone.
	/// </summary>
	private static SoundManager Kept;

	void Awake () {
		if (Kept != null && Kept != this) {
			// The copy is removed at once, not at a later frame. The return keeps it from taking
			// Kept's place.
			DestroyImmediate (gameObject);
			return;
		}
		Kept = this;
		// Marks the kept object so that later scene loads leave it in place.
		DontDestroyOnLoad (gameObject);
	}

	/// <summary>
	/// Calling Play on a source that is already playing restarts it from the beginning.
	/// </summary>
	public void bttnSound () { bttn_s.Play (); }
	public void bttnSound_2 () { bttn_s2.Play (); }
	public void UpgradeClick () { upgrade_s.Play (); }
	public void Blast_Sound () { blast_s.Play (); }
	public void EnemyDeath_Sound_Play () { enemyDeath_s.Play (); }
	public void EnemyGunFireSound () { enemyGunFire_s.Play (); }
	public void GunReloadSound () { gunReload_s.Play (); }
	public void LVLCompleteSound () { lvlComplete_s.Play (); }
	public void MissileFireSound_Play () { missileFire_s.Play (); }
	public void MissionCompleteSound_Play () { missionComplete_s.Play (); }
	public void MonsterKillSound () { monsterKill_s.Play (); }
	public void PlayerDeath_ss () { playerDeath_s.Play (); }
	public void StarSound_Play () { star_s.Play (); }
	public void metal_sound () { metal_s.Play (); }
	public void slowmotion_ss () { slowmotion_s.Play (); }
	public void dron_sound_on () { dron_s.Play (); }
	/// <summary>
	/// The off methods stop the sources that the matching on methods started.
	/// </summary>
	public void dron_sound_off () { dron_s.Stop (); }
	public void helicopter_sound_on () { heli_s.Play (); }
	public void helicopter_sound_off () { heli_s.Stop (); }
	public void play_off () { pla_area.Stop (); }

	public void RateUS () {
		rateUS_s.Play ();
		Application.OpenURL (RateURL);
	}

	public void BTN_Click_Partical () {
		bttn_s.Play ();
		Partical (BTN_Partical);
	}

	public void LVL_Complete_Partical () {
		lvlComplete_s.Play ();
		Partical (LVL_Partical);
	}

	/// <summary>
	/// Each effect is a new copy placed at this object's position and removed after 2 seconds, so
	/// repeated clicks do not leave effects behind.
	/// </summary>
	void Partical (GameObject effect) {
		GameObject OBJ = Instantiate (effect, transform.position, transform.rotation);
		Destroy (OBJ, 2.0f);
	}
}
