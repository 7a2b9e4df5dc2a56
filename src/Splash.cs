using UnityEngine;
using System.Collections;

/// <summary>
/// The main menu's controller, on "Main Camera" in scene "Splash". On the game's first start it
/// seeds the starting values that the other screens read: full energy, the free guns owned and
/// equipped, and each gun's stats from ChooseGun's upgrade tables.
/// </summary>
public class Splash : MonoBehaviour {

	public Canvas Already_Purchased;
	public Canvas No_Intrnet;
	public Canvas ALGold;

	/// <summary>
	/// Picks the screen that ChooseGun opens: 0 the loadout after a level, 1 the weapon categories,
	/// anything else the upgrade screen.
	/// </summary>
	public static int weaspoINT = 0;

	void Start () {
		if (PlayerPrefs.GetInt ("FirstTime_Values") == 0) {
			PlayerPrefs.SetInt ("FirstTime_Values", 1);
			StartingValues ();
		}
	}

	void StartingValues () {
		// Energy starts full, as Refill_Energy_Alert fills it.
		PlayerPrefs.SetInt ("ZF3D_HEALTH", 10);
		// Touch aiming turns at rotateobject's own speed until the slider is moved.
		PlayerPrefs.SetFloat ("SENSITIVITY", 5f);

		// Each mission's progress starts at its first level: mission m's levels are (m-1)*10+1
		// to m*10, and missions 6 to 8 count steps from 1.
		PlayerPrefs.SetInt ("CHK_CompleteLevel", 1);
		for (int m = 2; m <= 8; m++) {
			PlayerPrefs.SetInt ("Mission_" + m + "_CHK", m <= 5 ? (m - 1) * 10 + 1 : 1);
		}

		for (int i = 1; i <= ChooseGun.Weapon_Prize_Coin.Length; i++) {
			// The guns that cost nothing are owned and equipped: a sniper (11 to 15) in the second
			// slot, any other gun in the first.
			if (ChooseGun.Weapon_Prize_Coin [i - 1] == 0) {
				PlayerPrefs.SetInt ("ZF3D_GUN_" + i + "_BUY", 1);
				PlayerPrefs.SetInt (i >= 11 ? "EquippedGun2" : "EquippedGun1", i);
			}
			StartingStat (i, "DAMAGE", ChooseGun.DamageSlot_1 [i - 1], 1, ChooseGun.DamageSlot_1, ChooseGun.DamageSlot_2, ChooseGun.DamageSlot_3, ChooseGun.DamageSlot_4);
			StartingStat (i, "FIRERATE", ChooseGun.FRSlot_1 [i - 1], 1, ChooseGun.FRSlot_1, ChooseGun.FRSlot_2, ChooseGun.FRSlot_3, ChooseGun.FRSlot_4);
			StartingStat (i, "STABILITY", ChooseGun.StabilitySlot_1 [i - 1], 1, ChooseGun.StabilitySlot_1, ChooseGun.StabilitySlot_2, ChooseGun.StabilitySlot_3, ChooseGun.StabilitySlot_4);
			StartingStat (i, "ZOOM", ChooseGun.ZoomSlot_1 [i - 1], 1, ChooseGun.ZoomSlot_1, ChooseGun.ZoomSlot_2, ChooseGun.ZoomSlot_3, ChooseGun.ZoomSlot_4);
			StartingStat (i, "CLIP", ChooseGun.ClipSlot_1 [i - 1], 1, ChooseGun.ClipSlot_1, ChooseGun.ClipSlot_2, ChooseGun.ClipSlot_3, ChooseGun.ClipSlot_4);
			// No table gives the reload time: it starts at 2 seconds, and each upgrade takes its
			// step off it.
			StartingStat (i, "RELOAD", 2f, -1, ChooseGun.RelodSlot_1, ChooseGun.RelodSlot_2, ChooseGun.RelodSlot_3, ChooseGun.RelodSlot_4);

			// ChooseGun's power formula on the _MAX values, with the reload upgraded four times.
			float MaxPower = (PlayerPrefs.GetFloat ("GUN_" + i + "_DAMAGE_MAX") * 5) - 5
				+ (PlayerPrefs.GetFloat ("GUN_" + i + "_FIRERATE_MAX") * 10)
				+ PlayerPrefs.GetFloat ("GUN_" + i + "_STABILITY_MAX") + 5
				+ PlayerPrefs.GetFloat ("GUN_" + i + "_ZOOM_MAX") * 0.9f
				+ PlayerPrefs.GetFloat ("GUN_" + i + "_CLIP_MAX") / 2
				+ 4 * 2;
			PlayerPrefs.SetInt ("GUN_" + i + "_max_power_displayyy", (int)MaxPower);
		}
	}

	/// <summary>
	/// A stat starts where it is given; its _MAX, which the fifth upgrade sets, is where the four
	/// upgrade steps of its tables take it (added, or taken off for the reload time).
	/// </summary>
	void StartingStat (int gun, string stat, float start, float sign, float[] Slot_1, float[] Slot_2, float[] Slot_3, float[] Slot_4) {
		float max = start + sign * (Slot_1 [gun - 1] + Slot_2 [gun - 1] + Slot_3 [gun - 1] + Slot_4 [gun - 1]);
		PlayerPrefs.SetFloat ("GUN_" + gun + "_" + stat, start);
		PlayerPrefs.SetFloat ("GUN_" + gun + "_" + stat + "_MAX", max);
	}

	public void AL_Purchased_Open () {
		BTNSound ();
		Already_Purchased.enabled = true;
	}

	public void NOInterNet_Open () {
		BTNSound ();
		No_Intrnet.enabled = true;
	}

	public void GABT () {
		BTNSound ();
		ALGold.enabled = true;
	}

	public void AL_Purchased_OK () {
		BTNSound ();
		Already_Purchased.enabled = false;
	}

	public void AfterSomeTime_and_NOInternet_OK_BTN () {
		BTNSound ();
		No_Intrnet.enabled = false;
	}

	public void ALCBT () {
		BTNSound ();
		ALGold.enabled = false;
	}

	public void BTNSound () {
		GameObject sound = GameObject.Find ("SOUND");
		if (sound) {
			sound.GetComponent<SoundManager> ().bttnSound_2 ();
		}
	}
}
