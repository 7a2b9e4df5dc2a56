/*
 * Drives a mission-and-level selection menu whose button handlers write the chosen mission, level,
 * "city" and "CurrentLevel" into PlayerPrefs, so the scenes loaded afterwards read their setup
 * from those keys rather than from this object. Start clears a flag, seeds "Level" on first run
 * and positions the mission panel, while Update keeps one highlight object per array lit for the
 * stored mission. Most mission buttons pick CurrentLevel from a stored progress key, with a random
 * level in the mission's band as the last fallback. Level buttons store 1 to 10, and
 * LevelNumberSet offsets that by the mission's band. DM picks a random mission and level and loads
 * a map scene directly.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class MissionAndLevel_Select : MonoBehaviour {

	public GameObject mission_part;
	public GameObject Mission;
	public GameObject Next;
	/// <summary>
	/// Indexed by Mission minus 1 in Update, and so is MissionSelected, so each array needs at
	/// least as many entries as the highest mission ever stored (up to 8 via Mission_8 or DM) or
	/// the lookup throws.
	/// </summary>
	public GameObject[] MissionSeleted;
	public GameObject[] MissionSelected;
	public Text Total_Achive_Start;
	public GameObject FP;
	public RawImage Holl;
	public GameObject LevelNextDEMOArrow1;
	public GameObject LevelNextDEMOArrow2;
	public Animation HSAnim;

	int totalStar;

	// Use this for initialization
	void Start () {
		FP.SetActive(false);
		// Cleared on every Start, so this menu always hands the next scene a zero here.
		PlayerPrefs.SetInt ("AHI_Win25Star", 0);
				// GetInt returns 0 for a missing key, so on first launch Level is seeded to 0 and
				// the flag is set to 1, making this block run only once per install.
				if (PlayerPrefs.GetInt ("FirstTime_Level") == 0) {
			PlayerPrefs.SetInt("Level",0);
			PlayerPrefs.SetInt ("FirstTime_Level", 1);
				}

				// Mission 0 (the unset default) through 4 put the panel at x=300, and 5 and higher
				// put it at x=-450.
				if (PlayerPrefs.GetInt("Mission") <= 4) {
			mission_part.GetComponent<RectTransform>().localPosition = new Vector3 (300f, 0f , 0f);
				}
				else{
			mission_part.GetComponent<RectTransform>().localPosition = new Vector3 (-450f, 0f , 0f);
				}
	}
	
	// Update is called once per frame
	void Update () {
		
		// The inner loop only runs when the stored mission's highlight is off, so after the first
		// frame this costs one check. Example: Mission 3 turns every element off, then turns on
		// element 2.
		if (PlayerPrefs.GetInt ("Mission") > 0) {
						if (!(MissionSeleted [PlayerPrefs.GetInt ("Mission") - 1].activeSelf)) {

								for (int i = 0; i < MissionSeleted.Length; i++) {
										MissionSeleted [i].SetActive (false);
								}
								MissionSeleted [PlayerPrefs.GetInt ("Mission") - 1].SetActive (true);
						}
		}

		// This runs independently of the block above, so a change of Mission updates both arrays
		// in the same frame.
		if (PlayerPrefs.GetInt ("Mission") > 0) {
			if (!(MissionSelected [PlayerPrefs.GetInt ("Mission") - 1].activeSelf)) {
				
				for (int i = 0; i < MissionSelected.Length; i++) {
					MissionSelected [i].SetActive (false);
				}
				MissionSelected [PlayerPrefs.GetInt ("Mission") - 1].SetActive (true);
			}
		}

		}
	
	public void Mission_1()
	{
		BTNSound ();
		// Application.LoadLevel switches scenes only after this call returns, so the PlayerPrefs
		// writes below are in place before the next scene starts.
		Application.LoadLevel ("ChooseGun");
		PlayerPrefs.SetInt ("Mission", 1);
		// Progress below 80 is used as the level directly. From 80 on, Range(1,80) has an
		// exclusive upper bound and yields a random level from 1 to 79.
		if (PlayerPrefs.GetInt ("CHK_CompleteLevel") < 80) {
						PlayerPrefs.SetInt ("CurrentLevel", PlayerPrefs.GetInt ("CHK_CompleteLevel"));
			Debug.Log("chek...: "+PlayerPrefs.GetInt ("CHK_CompleteLevel")); 
				}
				else {
						int RandomNumber = UnityEngine.Random.Range(1,80);
			Debug.Log("RandomNumber: "+RandomNumber);
						PlayerPrefs.SetInt ("CurrentLevel", RandomNumber);
				}
		PlayerPrefs.SetInt ("city", 1);
	}
	public void Mission_2()
	{
		BTNSound ();
		PlayerPrefs.SetInt ("Mission", 2);
		Application.LoadLevel("ChooseGun");
		// Progress below 20 is used directly. Otherwise Range(11,20) gives a level from 11 to 19.
		if (PlayerPrefs.GetInt ("Mission_2_CHK") < 20) {
						PlayerPrefs.SetInt ("CurrentLevel", PlayerPrefs.GetInt ("Mission_2_CHK"));
				} else {
						int RandomNumber = UnityEngine.Random.Range (11, 20);
						PlayerPrefs.SetInt ("CurrentLevel", RandomNumber);
				}
		PlayerPrefs.SetInt ("city", 2);
	}
	public void Mission_3()
	{
		BTNSound ();
		PlayerPrefs.SetInt ("Mission", 3);
		Application.LoadLevel("ChooseGun");
		// Once Mission 3 progress reaches 30, Mission 7 progress below 70 is used with city 7
		// while Mission stays 3. Only when both are exhausted does this fall back to a random
		// level from 21 to 29 with city 3.
		if (PlayerPrefs.GetInt ("Mission_3_CHK") < 30) {
						PlayerPrefs.SetInt ("CurrentLevel", PlayerPrefs.GetInt ("Mission_3_CHK"));
						PlayerPrefs.SetInt ("city", 3);
				} else if (PlayerPrefs.GetInt ("Mission_7_CHK") < 70) {
						PlayerPrefs.SetInt ("CurrentLevel", PlayerPrefs.GetInt ("Mission_7_CHK"));
						PlayerPrefs.SetInt ("city", 7);
				} else {
						int RandomNumber = UnityEngine.Random.Range (21, 30);
						PlayerPrefs.SetInt ("CurrentLevel", RandomNumber);
			PlayerPrefs.SetInt ("city", 3);
				}
	}
	public void Mission_4()
	{
		BTNSound ();
		PlayerPrefs.SetInt ("Mission", 4);
		Application.LoadLevel("ChooseGun");
		// Same chain as Mission_3 but pairing mission 4 with mission 8 (city 8 below 80). The
		// random fallback is 31 to 39.
		if (PlayerPrefs.GetInt ("Mission_4_CHK") < 40) {
						PlayerPrefs.SetInt ("CurrentLevel", PlayerPrefs.GetInt ("Mission_4_CHK"));
			PlayerPrefs.SetInt ("city", 4);
				} else if (PlayerPrefs.GetInt ("Mission_8_CHK") < 80) {
						PlayerPrefs.SetInt ("CurrentLevel", PlayerPrefs.GetInt ("Mission_8_CHK"));
						PlayerPrefs.SetInt ("city", 8);
				} else {
						int RandomNumber = UnityEngine.Random.Range (31, 40);
						PlayerPrefs.SetInt ("CurrentLevel", RandomNumber);
			PlayerPrefs.SetInt ("city", 4);
				}
	}
	public void Mission_5()
	{
		BTNSound ();
		PlayerPrefs.SetInt ("Mission", 5);
		Application.LoadLevel("ChooseGun");
		// Pairs mission 5 with mission 6 (city 6 below 60). The random fallback is 41 to 49.
		if (PlayerPrefs.GetInt ("Mission_5_CHK") < 50) {
						PlayerPrefs.SetInt ("CurrentLevel", PlayerPrefs.GetInt ("Mission_5_CHK"));
			PlayerPrefs.SetInt ("city", 5);
				} else if (PlayerPrefs.GetInt ("Mission_6_CHK") < 60) {
						PlayerPrefs.SetInt ("CurrentLevel", PlayerPrefs.GetInt ("Mission_6_CHK"));
						PlayerPrefs.SetInt ("city", 6);
				} else {
						int RandomNumber = UnityEngine.Random.Range (41, 50);
						PlayerPrefs.SetInt ("CurrentLevel", RandomNumber);
			PlayerPrefs.SetInt ("city", 5);
				}
	}
	/// <summary>
	/// Only Mission is written here, so CurrentLevel and city keep whatever values were stored
	/// earlier.
	/// </summary>
	public void Mission_6()
	{
		BTNSound ();
		Application.LoadLevel("ChooseGun");
		PlayerPrefs.SetInt ("Mission", 6);
	}
	/// <summary>
	/// The one-second wait lets the gunfire sound and HSAnim play before ChooseGun loads.
	/// </summary>
	IEnumerator After_Delay()
	{
		yield return new WaitForSeconds (1);
		Application.LoadLevel("ChooseGun");
	}
	public void Mission_7()
	{
		// Plays the enemy gunfire sound instead of BTNSound, then shows Holl, stores Mission 7 and
		// defers the load through After_Delay.
		GameObject sound = GameObject.Find ("SOUND");
		if(sound)
		{
			sound.GetComponent<SoundManager>().EnemyGunFireSound();
		}
		Holl.enabled = true;
		PlayerPrefs.SetInt ("Mission", 7);
		StartCoroutine ("After_Delay");
		HSAnim.Play ();
	}
	public void Mission_8()
	{
		BTNSound ();
		Application.LoadLevel("ChooseGun");
		PlayerPrefs.SetInt ("Mission", 8);
	}

	public void DM()
	{

		// The upper bound is exclusive, so RandomNumber is 1 to 8.
		int RandomNumber = UnityEngine.Random.Range (1,9);
		PlayerPrefs.SetInt ("Mission", RandomNumber);

		Debug.Log ("RandomMission: " + RandomNumber);

		// Reads back the value just stored, so this equals RandomNumber. Each case sets city to
		// the mission number and picks a level from (mission-1)*10+1 to (mission-1)*10+9, for
		// example 51 to 59 for mission 6. It then loads that mission's map scene, skipping
		// ChooseGun.
		switch (PlayerPrefs.GetInt ("Mission"))
		{
			case 1:
				PlayerPrefs.SetInt("city",1);
				int RandomNumber1 = UnityEngine.Random.Range (1,10);
				Debug.Log ("Level: " + RandomNumber1);
				PlayerPrefs.SetInt ("CurrentLevel", RandomNumber1);
				Application.LoadLevel ("boat map night");
				break;

			case 2:
				PlayerPrefs.SetInt("city",2);
				int RandomNumber2 = UnityEngine.Random.Range (11,20);
				Debug.Log ("Level: " + RandomNumber2);
				PlayerPrefs.SetInt ("CurrentLevel", RandomNumber2);
				Application.LoadLevel ("damaged city");
				break;

			case 3:
				PlayerPrefs.SetInt("city",3);
				int RandomNumber3 = UnityEngine.Random.Range (21,30);
				Debug.Log ("Level: " + RandomNumber3);
				PlayerPrefs.SetInt ("CurrentLevel", RandomNumber3);
				Application.LoadLevel ("desert city");
				break;

			case 4:
				PlayerPrefs.SetInt("city",4);
				int RandomNumber4 = UnityEngine.Random.Range (31,40);
				Debug.Log ("Level: " + RandomNumber4);
				PlayerPrefs.SetInt ("CurrentLevel", RandomNumber4);
				Application.LoadLevel ("urban city night");
				break;
	
			case 5:
				PlayerPrefs.SetInt("city",5);
				int RandomNumber5 = UnityEngine.Random.Range (41,50);
				Debug.Log ("Level: " + RandomNumber5);
				PlayerPrefs.SetInt ("CurrentLevel", RandomNumber5);
				Application.LoadLevel ("boat map");
				break;

			case 6:
				PlayerPrefs.SetInt("city",6);
				int RandomNumber6 = UnityEngine.Random.Range (51,60);
				Debug.Log ("Level: " + RandomNumber6);
				PlayerPrefs.SetInt ("CurrentLevel", RandomNumber6);
				Application.LoadLevel ("damaged city day");
				break;

			case 7:
				PlayerPrefs.SetInt("city",7);
				int RandomNumber7 = UnityEngine.Random.Range (61,70);
				Debug.Log ("Level: " + RandomNumber7);
				PlayerPrefs.SetInt ("CurrentLevel", RandomNumber7);
				Application.LoadLevel ("desert city night");
				break;

			case 8:
				PlayerPrefs.SetInt("city",8);
				int RandomNumber8 = UnityEngine.Random.Range (71,80);
				Debug.Log ("Level: " + RandomNumber8);
				PlayerPrefs.SetInt ("CurrentLevel", RandomNumber8);
				Application.LoadLevel ("urban city");
				break;
		}

	}
	public void Level_1()
	{
		// Only Level_1 swaps the demo arrows, hiding the first and showing the second.
		LevelNextDEMOArrow1.SetActive(false);
		LevelNextDEMOArrow2.SetActive(true);

		BTNSound ();
		PlayerPrefs.SetInt ("Level", 1);
		LevelNumberSet ();
		
	}
	public void Level_2()
	{
		BTNSound ();
		PlayerPrefs.SetInt ("Level", 2);
		LevelNumberSet ();
	}
	public void Level_3()
	{
		BTNSound ();
		PlayerPrefs.SetInt ("Level", 3);
		LevelNumberSet ();
	}
	public void Level_4()
	{
		BTNSound ();
		PlayerPrefs.SetInt ("Level", 4);
		LevelNumberSet ();
	}
	public void Level_5()
	{
		BTNSound ();
		PlayerPrefs.SetInt ("Level", 5);
		LevelNumberSet ();
	}
	public void Level_6()
	{
		BTNSound ();
		PlayerPrefs.SetInt ("Level", 6);
		LevelNumberSet ();
	}
	public void Level_7()
	{
		BTNSound ();
		PlayerPrefs.SetInt ("Level", 7);
		LevelNumberSet ();
	}
	public void Level_8()
	{
		BTNSound ();
		PlayerPrefs.SetInt ("Level", 8);
		LevelNumberSet ();
	}
	public void Level_9()
	{
		BTNSound ();
		PlayerPrefs.SetInt ("Level", 9);
		LevelNumberSet ();
	}
	public void Level_10()
	{
		BTNSound ();
		PlayerPrefs.SetInt ("Level", 10);
		LevelNumberSet ();
	}
	void LevelNumberSet()
	{
		// CurrentLevel becomes Level plus (Mission-1)*10, so Mission 3 with Level 4 gives 24. For
		// a Mission outside 1 to 8, CurrentLevel keeps its old value, but it is still logged and
		// the target is still refreshed.
		if (PlayerPrefs.GetInt ("Mission") == 1) {
						PlayerPrefs.SetInt ("CurrentLevel", PlayerPrefs.GetInt ("Level"));
				}
		else if (PlayerPrefs.GetInt ("Mission") == 2) {
						PlayerPrefs.SetInt ("CurrentLevel", (PlayerPrefs.GetInt ("Level")+10));
				}
		else if (PlayerPrefs.GetInt ("Mission") == 3) {
						PlayerPrefs.SetInt ("CurrentLevel", (PlayerPrefs.GetInt ("Level")+20));
				}
		else if (PlayerPrefs.GetInt ("Mission") == 4) {
						PlayerPrefs.SetInt ("CurrentLevel", (PlayerPrefs.GetInt ("Level")+30));
				}
		else if (PlayerPrefs.GetInt ("Mission") == 5) {
						PlayerPrefs.SetInt ("CurrentLevel", (PlayerPrefs.GetInt ("Level")+40));
				}
		else if (PlayerPrefs.GetInt ("Mission") == 6) {
						PlayerPrefs.SetInt ("CurrentLevel", (PlayerPrefs.GetInt ("Level")+50));
				}
		else if (PlayerPrefs.GetInt ("Mission") == 7) {
						PlayerPrefs.SetInt ("CurrentLevel", (PlayerPrefs.GetInt ("Level")+60));
				}
		else if (PlayerPrefs.GetInt ("Mission") == 8) {
						PlayerPrefs.SetInt ("CurrentLevel", (PlayerPrefs.GetInt ("Level")+70));
				}

		Debug.Log ("Current Level : "+PlayerPrefs.GetInt ("CurrentLevel"));
		// SetMissionTarget runs after CurrentLevel is written, so the "Level" object sees the new
		// value. If no such object is in the scene, the refresh is skipped.
		GameObject levels =GameObject.Find( "Level" );

		if(levels)
		{
			levels.GetComponent<Levels_Text>().SetMissionTarget();
		}
	

	}

	/// <summary>
	/// FpUp and FpDown hide and show FP, which Start hides at scene start.
	/// </summary>
	public void FpUp()
	{
		FP.SetActive (false);

		}

	public void FpDown()
	{

		FP.SetActive (true);
	}

	public void BTNSound ()
	{
		// The "SOUND" object is looked up by name on every click. When it is absent, the click is
		// simply silent.
		GameObject sound = GameObject.Find ("SOUND");
		if (sound) {
			sound.GetComponent<SoundManager> ().bttnSound ();
		}
	}
	}
