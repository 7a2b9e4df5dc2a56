using UnityEngine;
using System.Collections;

/// <summary>
/// The map's camera controller, on "Main Camera". It arms firing when the level starts, re-arms
/// it on the press that follows a reload, kicks the camera on each rifle or shotgun shot, changes
/// the gun in hand, throws the grenade item, and leaves the level's end screens for ChooseGun.
/// </summary>
public class PlayArea : MonoBehaviour {

	// Degrees that a shot kicks the camera up.
	public float KickAngle = 0.5f;

	void Start () {
		PlayerPrefs.SetInt ("player_move_time", 1);
		PlayerPrefs.SetInt ("camera_fire_delay", 1);
		PlayerPrefs.SetInt ("start_firing", 1);
	}

	public void Cam_Call () {
		transform.Rotate (-KickAngle, 0f, 0f);
		StartCoroutine ("Kick_Back");
	}

	// The kick is brief: the camera comes back to where it was aimed.
	IEnumerator Kick_Back () {
		yield return new WaitForSeconds (0.1f);
		transform.Rotate (KickAngle, 0f, 0f);
	}

	/// <summary>
	/// Changes the gun in hand (PRIMARY_GUN, which the map's scripts fire, scope and finish with)
	/// between the two equipped guns. CHANGE is 1 while the second one is in hand.
	/// </summary>
	public void GunChange_Click () {
		int gun = PlayerPrefs.GetInt ("PRIMARY_GUN");
		PlayerPrefs.SetInt ("PRIMARY_GUN", PlayerPrefs.GetInt ("SECONDARY_GUN"));
		PlayerPrefs.SetInt ("SECONDARY_GUN", gun);
		PlayerPrefs.SetInt ("CHANGE", 1 - PlayerPrefs.GetInt ("CHANGE"));
	}

	// Leaving the map puts the first gun back in hand, as ChooseGun seeds them.
	void OnDestroy () {
		if (PlayerPrefs.GetInt ("CHANGE") == 1) {
			GunChange_Click ();
		}
	}

	public void fire_click () {
		// Tutorial: the shot that follows the aim.
		if (PlayerPrefs.GetInt ("DemoTask") == 1) {
			PlayerPrefs.SetInt ("DemoTask", 2);
		}
		// A reload cleared these two keys; this press arms the gun again.
		if (PlayerPrefs.GetInt ("camera_fire_delay") == 0) {
			PlayerPrefs.SetInt ("camera_fire_delay", 1);
			PlayerPrefs.SetInt ("start_firing", 1);
		}
	}

	public void bomb_fire_click () {
		GetComponent<raycast_fire> ().bom_fire ();
	}

	/// <summary>
	/// Continue after a win: back to ChooseGun's loadout.
	/// </summary>
	public void Continue_Click () {
		Time.timeScale = 1f;
		Splash.weaspoINT = 0;
		Application.LoadLevel ("ChooseGun");
	}

	/// <summary>
	/// Retry after a loss: ChooseGun's loadout opens with its upgrade prompt.
	/// </summary>
	public void Retry_Click () {
		Time.timeScale = 1f;
		Splash.weaspoINT = 0;
		PlayerPrefs.SetInt ("RETRY_BTN_PRESSED", 1);
		Application.LoadLevel ("ChooseGun");
	}
}
