/*
 * Runs one round of play and decides how it ends. Player health, kill count, headshots and hostage
 * health live in static fields, and each frame the code checks three end conditions: kills
 * reaching the target, health at or below zero, or the stored remaining time at or below zero. A
 * persisted "level_comp_fail" flag lets only the first condition seen start a result coroutine. On
 * completion, waitcomplitedelay awards stars, a card, mission progress and XP, then shows the
 * result screens. On failure, fail_delay plays the death animation and then freezes time. Update
 * also plays one sound per star image once it appears and keeps the high score label current.
 */
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.UI;
using System.Collections;



public class Board_sc : MonoBehaviour
{

	/// <summary>
	/// Kill target for the round, compared against totalkilled every frame. It is static, so it
	/// keeps its value across scene loads within a session. Start assigns it only when
	/// FirstTime_Start is still 0, and then sets it to 5.
	/// </summary>
	public static int remainkilled;
	/// <summary>
	/// Kills this round. Start resets it to 0. It ends the round once it reaches remainkilled, and
	/// it also serves as the score, the high score candidate and the amount added to the kill
	/// totals in UnlockLevel.
	/// </summary>
	public static int totalkilled;
	/// <summary>
	/// Result canvas enabled by the completion path, except when Mission is 6.
	/// </summary>
	public Canvas levelcomplited ;
	public Canvas levelfailed;
	/// <summary>
	/// Enabled instead of the normal result canvases whenever Mission is 6, on both the completion
	/// and the failure path.
	/// </summary>
	public Canvas LVLFail_Unlimited;
	/// <summary>
	/// Gameplay canvas, hidden by both result coroutines once their first wait has passed.
	/// </summary>
	public Canvas playarea_canvas;
	/// <summary>
	/// Player health on a 0–100 scale, static so other components can change it. Update draws it as
	/// a fill ratio and fails the round at 0 or below. SetStar compares it against per-level
	/// thresholds.
	/// </summary>
	public static float health;

	/// <summary>
	/// Resets all per-round state so a reloaded scene starts clean. Static fields keep their old
	/// values across loads, which is why each is reassigned here rather than relying on
	/// initializers.
	/// </summary>
	void Start()
	{

		health = 100;
		// Clearing the flag re-arms Update's end checks for this round. A value of 1 left over
		// from the previous round would otherwise block both completion and failure.
		PlayerPrefs.SetInt ("level_comp_fail",0);
		health = 100;
		Hostage_health = 100;
		headshot = 0;
		totalkilled = 0;
		//for stars
		TotalStars = 0; //All Stars And Condition
		TimeStar = 0;
		HealthStar = 0;
		CompleteStar = 0;
		HeadshotStar = 0;
		Grenade = 0;
		// Clearing these lets each star sound play once in the new round.
		starsound1 = 0;
		starsound2 = 0;
		starsound3 = 0;

		// PlayerPrefs.GetInt returns 0 for a missing key, so this branch runs on the first launch
		// only. It then stores 1, seeds a kill target of 5 and writes a Remain_Time of 60.
		if (PlayerPrefs.GetInt ("FirstTime_Start") == 0) {
			PlayerPrefs.SetInt ("FirstTime_Start", 1);
			remainkilled = 5;
			PlayerPrefs.SetInt("Remain_Time",60);
		}

		// The overlay is hidden during play and turned back on at the start of either result
		// coroutine. Both lookups are null-checked, so a scene without the object still works.
		GameObject gameOverOverlay = GameObject.Find ("GameOverTimeAllDisable");
		if (gameOverOverlay) {
			gameOverOverlay.GetComponent<RawImage>().enabled = false;

		}
		//for stars
		GameObject levelCompleteCamera = GameObject.Find ("LVL_Comp_Camera");
		// The level-complete camera stays off until waitcomplitedelay enables it after a win.
		if (levelCompleteCamera) {
			levelCompleteCamera.GetComponent<Camera>().enabled = false;
		}
	}
	/// <summary>
	/// Hostage health, static and reset to 100 in Start. It is not read anywhere in this class.
	/// </summary>
	public static int Hostage_health = 100;
	/// <summary>
	/// Health bar image whose fillAmount is driven from health in Update.
	/// </summary>
	public Image scrollbar;
	/// <summary>
	/// Played after the stars and rewards have been set on completion.
	/// </summary>
	public Animation StarAnim;
	public Animation CameraDeathAni;
	public Text healthtxt;

	//for stars
	private int starsound1;
	private int starsound2;
	private int starsound3;
	/// <summary>
	/// Star objects for the result screen. It needs at least three entries, each with a RawImage,
	/// because Update reads indexes 0 to 2 every frame. Index 0 is the completion star, and 1 and 2
	/// are the per-level condition stars.
	/// </summary>
	public GameObject[] StarDisplay;
	/// <summary>
	/// Running sum of stored stars for levels 1 to 80, written to AHI_Win25Star at the end of
	/// SetStar.
	/// </summary>
	int StarCount;

	/// <summary>
	/// Copy of the stored Current_Time, refreshed every frame in Update and reread by many level
	/// branches in SetStar. The time conditions award a star when it is at or below the level's
	/// limit.
	/// </summary>
	int Check_Times;
	/// <summary>
	/// PlayerPrefs key of the form "&lt;level&gt;_STAR", for example "12_STAR", holding that
	/// level's star count.
	/// </summary>
	string StarKey;
	int i ;
	/// <summary>
	/// Each star flag is 0 or 1 and is summed with CompleteStar into TotalStars, so a level scores
	/// 1 to 3 stars.
	/// </summary>
	int HealthStar;
	int TimeStar;
	int TotalStars;
	int CompleteStar;
	int HeadshotStar;
	int Grenade ;
	public static bool LastBullet;
	/// <summary>
	/// Labels filled by Update (high score) and by fail_delay in Mission 6 (score, headshots,
	/// kills).
	/// </summary>
	public Text HighScore;
	public Text YourScore;
	public Text Headshort;
	public Text EnimyKill;
	private float Remaintime = 210f;
	
	/// <summary>
	/// Per-frame loop. It refreshes the health display, checks the end conditions in a fixed order,
	/// plays star sounds and maintains the high score.
	/// </summary>
	void Update()
	{
		//for stars
		Check_Times = PlayerPrefs.GetInt ("Current_Time");

		// For example, health 75 gives a fill of 0.75 and the label "75". Health is a float, so a
		// fractional value shows with its decimals.
		scrollbar.fillAmount = health / 100f;
		healthtxt.text = "" + health;
		// The flag is set to 1 before the coroutine starts, so the next frame does not start a
		// second one. The coroutine is started by name, so renaming the method would break this
		// call without a compile error.
		if (totalkilled >= remainkilled && PlayerPrefs.GetInt ("level_comp_fail") == 0) {
			PlayerPrefs.SetInt ("level_comp_fail",1);
			StartCoroutine ("waitcomplitedelay");
		}
		
		
		// This check comes after the kill check. If kills reach the target in the same frame that
		// health drops to 0, the completion path has already set the flag and the round counts as
		// won.
		if (health <= 0 && PlayerPrefs.GetInt ("level_comp_fail") == 0) {
			PlayerPrefs.SetInt ("level_comp_fail",1);
			StartCoroutine ("fail_delay");
		
		}
		// Failure by time reads the stored Remain_Time, not a local timer. Like the other checks,
		// it only acts while the flag is still 0.
		if ( PlayerPrefs.GetInt ("Remain_Time") <= 0 && PlayerPrefs.GetInt ("level_comp_fail") == 0) {
			PlayerPrefs.SetInt ("level_comp_fail",1);
			StartCoroutine ("fail_delay");
		
		}
		//for stars
		
		if(StarDisplay[0].activeSelf && starsound1 == 0 && StarDisplay[0].GetComponent<RawImage>().enabled ==true){
			starsound1 = 1;
			GameObject sound = GameObject.Find ("SOUND");
			if (sound) {
				sound.GetComponent<SoundManager>().StarSound_Play();
				sound.GetComponent<SoundManager>().LVL_Complete_Partical();

			}
		}
		
		// Same one-shot rule for the second star, using starsound2.
		if(StarDisplay[1].activeSelf && starsound2 == 0 && StarDisplay[1].GetComponent<RawImage>().enabled ==true){
			starsound2 = 1;
			GameObject sound = GameObject.Find ("SOUND");
			if (sound) {
				sound.GetComponent<SoundManager>().StarSound_Play();
				sound.GetComponent<SoundManager>().LVL_Complete_Partical();

			}
		}
		
		// Same one-shot rule for the third star, using starsound3.
		if(StarDisplay[2].activeSelf && starsound3 == 0 && StarDisplay[2].GetComponent<RawImage>().enabled ==true){
			starsound3 = 1;
			GameObject sound = GameObject.Find ("SOUND");
			if (sound) {
				sound.GetComponent<SoundManager>().StarSound_Play();
				sound.GetComponent<SoundManager>().LVL_Complete_Partical();

			}
		}

		//for score and highscore text
		if (PlayerPrefs.GetInt ("HighScore") == 0) {
			Debug.Log ("1st..... ");
			PlayerPrefs.SetInt("HighScore", totalkilled);

		}
		// For example, a stored high score of 7 with 9 kills saves 9 and shows "9". With 5 kills
		// it shows "7". The label is rewritten every frame either way.
		if (totalkilled > PlayerPrefs.GetInt("HighScore")) {
			Debug.Log ("HS check");
			PlayerPrefs.SetInt("HighScore",totalkilled);
			HighScore.text = PlayerPrefs.GetInt("HighScore").ToString();
		}
		else {
			HighScore.text = PlayerPrefs.GetInt("HighScore").ToString();
		}
	}
	
	
	/// <summary>
	/// Completion sequence. It shows the overlay, waits, silences gameplay audio, writes stars,
	/// card and progress to PlayerPrefs, then shows the result screens and advances the ad and sale
	/// counters. WaitForSeconds uses scaled time, so these waits only finish while Time.timeScale
	/// is above 0.
	/// </summary>
	IEnumerator waitcomplitedelay()
	{   	
		GameObject gameOverOverlay = GameObject.Find ("GameOverTimeAllDisable");
		if (gameOverOverlay) {
			
			gameOverOverlay.GetComponent<RawImage>().enabled = true;
		}
		// Three seconds with the overlay up before the gameplay canvas is hidden.
		yield return new WaitForSeconds (3);
		
		playarea_canvas.enabled = false;
		// This reference is null-checked here and reused near the end of the coroutine for the
		// mission-complete sound.
		GameObject sound = GameObject.Find ("SOUND");
		if (sound) {
			sound.GetComponent<SoundManager>().play_off();
			sound.GetComponent<SoundManager>().bgsound.Stop();
			sound.GetComponent<SoundManager>().LVLCompleteSound();
			sound.GetComponent<SoundManager>().heli_s.Stop();
		}
		// Stars, card and unlock progress are saved to PlayerPrefs here, before the result canvas
		// and the money animation are shown.
		yield return new WaitForSeconds (0.2f);

		//for stars
		SetStar ();
		
		//for card
		Set_Card ();
		//mission lvl change
		UnlockLevel ();
		
		//for stars & money dissolve
		StarAnim.Play ();
		//for stars
		GameObject levelCompleteCamera = GameObject.Find ("LVL_Comp_Camera");
		// The level-complete camera is enabled once the stars are set.
		if (levelCompleteCamera) {
			levelCompleteCamera.GetComponent<Camera>().enabled = true;
		}
		// Mission 6 reuses the unlimited-mode canvas even on a win.
		if (PlayerPrefs.GetInt ("Mission") == 6) {
			
			LVLFail_Unlimited.enabled = true;
		}
		else{
			
			levelcomplited.enabled = true;
		}
		//Money bg sound
		GameObject levelComplete = GameObject.Find ("LevelComplete");
		// The LevelComplete object's Levels_Text component runs its money step here. It is skipped
		// if the object is not found.
		if (levelComplete) {
			levelComplete.GetComponent<Levels_Text>().Money_PlusDelay();
		}
		// Uses the sound reference found after the first wait, so a missing "SOUND" object skips
		// this as well.
		if (sound) {
			sound.GetComponent<SoundManager>().MissionCompleteSound_Play();
		}

		// Comp_ADS cycles through 0, 1 and 2 and is shared with fail_delay. For example, stored 0
		// becomes 1, then 2, and on the next result it is reset to 0 and an interstitial is
		// requested. So every third result counted by either path shows an ad. Only this path also
		// sets Random_Alert_Open.
		if (PlayerPrefs.GetInt ("Comp_ADS") < 2) {
			PlayerPrefs.SetInt("Comp_ADS", PlayerPrefs.GetInt ("Comp_ADS")+1);
		} else {
			PlayerPrefs.SetInt("Random_Alert_Open", 1); // sale alert
			PlayerPrefs.SetInt("Comp_ADS", 0);
						GameObject ads = GameObject.Find ("SOUND");
						if (ads) {
				// The ad component is expected on the same "SOUND" object as SoundManager.
				ads.GetComponent<GoogleMobileAdsDemoScript>().Show_I();
						}
		}

		// SaleAlertCheck counts completions from 0 to 4. On the completion after it reaches 4, it
		// returns to 0 and Open_SaleAlert is set, so the sale alert flag is raised on every fifth
		// completion.
		if (PlayerPrefs.GetInt ("SaleAlertCheck") < 4) {
			PlayerPrefs.SetInt("SaleAlertCheck", PlayerPrefs.GetInt ("SaleAlertCheck")+1);
		} else {
			PlayerPrefs.SetInt("SaleAlertCheck", 0);
			PlayerPrefs.SetInt("Open_SaleAlert", 1); // sale alert
		}
		yield return new WaitForSeconds (2);
		
	}
	
	/// <summary>
	/// Failure sequence. It shows the overlay, stops gameplay audio, plays the death clip, advances
	/// Mission 6 progress, swaps to the result canvas after three seconds, advances the ad counter
	/// and finally freezes time.
	/// </summary>
	IEnumerator fail_delay()
	{    
		
		GameObject gameOverOverlay = GameObject.Find ("GameOverTimeAllDisable");
		if (gameOverOverlay) {
			
			gameOverOverlay.GetComponent<RawImage>().enabled = true;
		}
		GameObject sound = GameObject.Find ("SOUND");
		if (sound) {
			sound.GetComponent<SoundManager>().heli_s.Stop();
			sound.GetComponent<SoundManager>().play_off();
			sound.GetComponent<SoundManager>().bgsound.Stop();
			sound.GetComponent<SoundManager>().PlayerDeath_ss();
		}


		// Turning off the RotationConstraint stops it from overriding the rotation the playerDeath
		// clip animates.
		this.GetComponent<RotationConstraint> ().enabled = false;
		// A speed of 3 plays the clip in one third of its length.
		this.GetComponent<Animation>()["playerDeath"].speed = 3; // 3x speed
		this.GetComponent<Animation> ().Play ("playerDeath");
		
		// In Mission 6 a loss still advances progress, but only when the counter is at or below
		// the current level. For example, counter 4 on level 4 becomes 5, while counter 6 on level
		// 4 stays 6, so replaying an earlier level does not move it.
		if (PlayerPrefs.GetInt ("Mission") == 6 && PlayerPrefs.GetInt ("Mission_6_CHK") <= PlayerPrefs.GetInt ("CurrentLevel")) {
			PlayerPrefs.SetInt("Mission_6_CHK", (PlayerPrefs.GetInt ("Mission_6_CHK")+1));
		}

		// This wait has to come before the timeScale change at the end, or it would never finish.
		yield return new WaitForSeconds(3);
		playarea_canvas.enabled = false;

		// Mission 6 shows the round's headshots and kills on its fail screen, using the kill count
		// as the score.
		if (PlayerPrefs.GetInt ("Mission") == 6) {
			
			LVLFail_Unlimited.enabled = true;
			Headshort.text = "" + headshot;

			EnimyKill.text = "" + totalkilled;
			YourScore.text = "" + totalkilled;
		}
		else{
			levelfailed.enabled = true;
		}
		// Shares the three-step Comp_ADS cycle with the completion path, but does not raise
		// Random_Alert_Open.
		if (PlayerPrefs.GetInt ("Comp_ADS") < 2) {
			PlayerPrefs.SetInt("Comp_ADS", PlayerPrefs.GetInt ("Comp_ADS")+1);
		} else {
			PlayerPrefs.SetInt("Comp_ADS", 0);
			GameObject ads = GameObject.Find ("SOUND");
			if (ads) {
				ads.GetComponent<GoogleMobileAdsDemoScript>().Show_I();
			}
		}

		// Pauses scaled time. It is the last step, because any later WaitForSeconds in this
		// coroutine would not complete while timeScale is 0.
		Time.timeScale = 0;
	}
	
	
	/// <summary>
	/// Records a win. It advances the progress counter of the current mission (1 to 8), then adds
	/// this round to the lifetime totals and achievement counters, and finally grants XP by
	/// progress tier. A mission outside 1 to 8 changes no progress counter but still updates the
	/// totals and XP.
	/// </summary>
	private void UnlockLevel()
		
	{
		// Mission 1 tracks progress in CHK_CompleteLevel. The counter moves up by one only if it
		// does not exceed the current level. For example, CHK_CompleteLevel 3 on level 3 becomes
		// 4, but replaying level 2 with the counter at 4 leaves it at 4.
		if (PlayerPrefs.GetInt("Mission") == 1) {
			if (PlayerPrefs.GetInt ("CHK_CompleteLevel") <= PlayerPrefs.GetInt ("CurrentLevel")) {
				PlayerPrefs.SetInt("CHK_CompleteLevel", (PlayerPrefs.GetInt ("CHK_CompleteLevel")+1));
			}

		}

		else if (PlayerPrefs.GetInt ("Mission") == 2) {
			// Missions 2 to 8 follow the same rule, each with its own Mission_N_CHK key.
			if (PlayerPrefs.GetInt ("Mission_2_CHK") <= PlayerPrefs.GetInt ("CurrentLevel")) {
				PlayerPrefs.SetInt("Mission_2_CHK", (PlayerPrefs.GetInt ("Mission_2_CHK")+1));
			}
			
		}
		
		else if (PlayerPrefs.GetInt ("Mission") == 3) {
			if (PlayerPrefs.GetInt ("Mission_3_CHK") <= PlayerPrefs.GetInt ("CurrentLevel")) {
				PlayerPrefs.SetInt("Mission_3_CHK", (PlayerPrefs.GetInt ("Mission_3_CHK")+1));
			}
			
		}
		
		else if (PlayerPrefs.GetInt ("Mission") == 4) {
			if (PlayerPrefs.GetInt ("Mission_4_CHK") <= PlayerPrefs.GetInt ("CurrentLevel")) {
				PlayerPrefs.SetInt("Mission_4_CHK", (PlayerPrefs.GetInt ("Mission_4_CHK")+1));
			}
			
		}
		
		else if (PlayerPrefs.GetInt ("Mission") == 5) {
			if (PlayerPrefs.GetInt ("Mission_5_CHK") <= PlayerPrefs.GetInt ("CurrentLevel")) {
				PlayerPrefs.SetInt("Mission_5_CHK", (PlayerPrefs.GetInt ("Mission_5_CHK")+1));
			}
			
		}
		
		else if (PlayerPrefs.GetInt ("Mission") == 6) {
			// Mission 6's counter is also advanced by fail_delay under the same condition, so
			// either ending can move it forward.
			if (PlayerPrefs.GetInt ("Mission_6_CHK") <= PlayerPrefs.GetInt ("CurrentLevel")) {
				PlayerPrefs.SetInt("Mission_6_CHK", (PlayerPrefs.GetInt ("Mission_6_CHK")+1));
			}
			
		}
		
		else if (PlayerPrefs.GetInt ("Mission") == 7) {
			if (PlayerPrefs.GetInt ("Mission_7_CHK") <= PlayerPrefs.GetInt ("CurrentLevel")) {
				PlayerPrefs.SetInt("Mission_7_CHK", (PlayerPrefs.GetInt ("Mission_7_CHK")+1));
			}
			
		}
		
		else if (PlayerPrefs.GetInt ("Mission") == 8) {
			if (PlayerPrefs.GetInt ("Mission_8_CHK") <= PlayerPrefs.GetInt ("CurrentLevel")) {
				PlayerPrefs.SetInt("Mission_8_CHK", (PlayerPrefs.GetInt ("Mission_8_CHK")+1));
			}
			
		}
		//Complete mission
		PlayerPrefs.SetInt("CompleteMission", (PlayerPrefs.GetInt ("CompleteMission")+1));
		//Total enemy kill
		PlayerPrefs.SetInt("TotalKillEnemy",( PlayerPrefs.GetInt ("TotalKillEnemy")+totalkilled));
		//PlayTimeHorus
		PlayerPrefs.SetInt("PlayGameTime",( PlayerPrefs.GetInt ("PlayGameTime")+ PlayerPrefs.GetInt ("Current_Time")));
		//for ahi
		PlayerPrefs.SetInt("AHI_PlayGameTime",( PlayerPrefs.GetInt ("AHI_PlayGameTime")+ PlayerPrefs.GetInt ("Current_Time")));
		// Unlike its neighbours, this is not a running sum. It is overwritten with the Mission 1
		// progress value.
		PlayerPrefs.SetInt("AHI_CompleteMission",(PlayerPrefs.GetInt ("CHK_CompleteLevel")) );
		PlayerPrefs.SetInt("AHI_TotalKillEnemy", ( PlayerPrefs.GetInt ("AHI_TotalKillEnemy")+totalkilled));
		PlayerPrefs.SetInt("AHI_HeadShot", ( PlayerPrefs.GetInt ("AHI_HeadShot")+headshot));
		// Sets the last-seconds achievement flag when the win came with 10 or less stored
		// remaining time. The flag is never cleared here.
		if (PlayerPrefs.GetInt ("Remain_Time") <=  10) {
			PlayerPrefs.SetInt("AHI_LastFewSecondCompleteMission",  1);
		}

		// XP per win grows with Mission 1 progress, read after any increment above. For example, a
		// progress of 10 gives +13, 11 gives +17 and 45 gives +28. Above 80 no tier matches and no
		// XP is added.
		if (PlayerPrefs.GetInt ("CHK_CompleteLevel") <= 10) {
			PlayerPrefs.SetInt("Set_XP", (PlayerPrefs.GetInt ("Set_XP")+13) );
		} else if (PlayerPrefs.GetInt ("CHK_CompleteLevel") <= 20) {
			PlayerPrefs.SetInt("Set_XP", (PlayerPrefs.GetInt ("Set_XP")+17) );
		} else if (PlayerPrefs.GetInt ("CHK_CompleteLevel") <= 30) {
			PlayerPrefs.SetInt("Set_XP", (PlayerPrefs.GetInt ("Set_XP")+21) );
		} else if (PlayerPrefs.GetInt ("CHK_CompleteLevel") <= 40) {
			PlayerPrefs.SetInt("Set_XP", (PlayerPrefs.GetInt ("Set_XP")+25) );
		} else if (PlayerPrefs.GetInt ("CHK_CompleteLevel") <= 50) {
			PlayerPrefs.SetInt("Set_XP", (PlayerPrefs.GetInt ("Set_XP")+28) );
		} else if (PlayerPrefs.GetInt ("CHK_CompleteLevel") <= 60) {
			PlayerPrefs.SetInt("Set_XP", (PlayerPrefs.GetInt ("Set_XP")+31) );
		} else if (PlayerPrefs.GetInt ("CHK_CompleteLevel") <= 70) {
			PlayerPrefs.SetInt("Set_XP", (PlayerPrefs.GetInt ("Set_XP")+34) );
		} else if (PlayerPrefs.GetInt ("CHK_CompleteLevel") <= 80) {
			PlayerPrefs.SetInt("Set_XP", (PlayerPrefs.GetInt ("Set_XP")+37) );
		} 

	}

	/// <summary>
	/// Awards and stores stars for the level in CurrentLevel. The completion star is always shown
	/// and counted. Each level then tests two conditions from stored time, health, headshots and
	/// grenade use, or grants one of them outright, for a total of 1 to 3. The result goes to
	/// "&lt;level&gt;_STAR", replacing any earlier value even if it was higher. A level outside 1
	/// to 80 gets no star key or Level_Complate update but still gets the money and the star sum.
	/// </summary>
	void SetStar()
	{
		//for stars....
		StarDisplay [0].SetActive (true);
		int Current_Level = PlayerPrefs.GetInt ("CurrentLevel");
		// The level's reward is added to ELITE_MONEY on every completion, including replays.
		PlayerPrefs.SetInt("ELITE_MONEY", (PlayerPrefs.GetInt("ELITE_MONEY")+PlayerPrefs.GetInt ("LevelReward")) );
		
		// For example, level 1 with Current_Time 140 and health 95 scores 1+1+1 = 3. With 160 and
		// exactly 90, both conditions fail (the health test is strictly greater) and it scores 1.
		if (Current_Level == 1) {
			PlayerPrefs.SetInt ("Level_Complate", 1);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (Check_Times <= 150) {
				TimeStar = 1;
				StarDisplay [1].SetActive (true);
			}
			if (health > 90) {
				HealthStar = 1;
				StarDisplay [2].SetActive (true);
			}
			TotalStars = CompleteStar + TimeStar + HealthStar;
			
			// The key is built from CurrentLevel, so level 1 writes "1_STAR".
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		} else if (Current_Level == 2) {
			PlayerPrefs.SetInt ("Level_Complate", 2);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			// Level 2 needs 120 or less stored time for the second star and health strictly above
			// 80 for the third.
			if (Check_Times <= 120) {
				TimeStar = 1;
				StarDisplay [1].SetActive (true);
			}
			if (health > 80) {
				HealthStar = 1;
				StarDisplay [2].SetActive (true);
			}
			TotalStars = CompleteStar + TimeStar + HealthStar;
			
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		} else if (Current_Level == 3) {
			PlayerPrefs.SetInt ("Level_Complate", 3);
			
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (Check_Times <= 150) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			// For example, level 3 with 0 headshots and Current_Time 100 scores CompleteStar +
			// TimeStar = 2.
			if (headshot >=1 ) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + TimeStar + HeadshotStar;
			
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 4) {
			PlayerPrefs.SetInt ("Level_Complate", 4);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (Check_Times <= 120) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (health >  80) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + TimeStar + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 5 ) {
			PlayerPrefs.SetInt ("Level_Complate", 5);
			
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			// Level 5 grants its third slot outright and adds 1 in place of a flag. For example,
			// health 60 still scores 2 and health 71 scores 3.
			if (health > 70) {
				StarDisplay [1].SetActive (true);
				HealthStar = 1;
			}
			
			StarDisplay [2].SetActive (true);
			
			TotalStars = CompleteStar + HealthStar + 1;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 6 ) {
			PlayerPrefs.SetInt ("Level_Complate", 6);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (Check_Times <= 150) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (headshot >= 2) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + TimeStar + HeadshotStar;
			
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		else if (Current_Level == 7 ) {
			PlayerPrefs.SetInt ("Level_Complate", 7);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			// Level 7 has the tightest time limit so far, 80 or less. Its third star is free, so
			// it scores 2 or 3.
			if (Check_Times <= 80) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			StarDisplay [2].SetActive (true);
			TotalStars = CompleteStar + TimeStar + 1;
			
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}


		else if (Current_Level == 8 ) {
			PlayerPrefs.SetInt ("Level_Complate", 8);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (health > 80) {
				StarDisplay [1].SetActive (true);
				HealthStar = 1;
			}
			
			StarDisplay [2].SetActive (true);
			
			TotalStars = CompleteStar + HealthStar + 1;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		
		else if (Current_Level == 9) {
			PlayerPrefs.SetInt ("Level_Complate", 9);
			
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (health > 75) {
				StarDisplay [1].SetActive (true);
				HealthStar = 1;
			}
			// Level 9 pairs health above 75 with at least one headshot.
			if (headshot >=1 ) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + HealthStar + HeadshotStar;
			
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 10) {
			PlayerPrefs.SetInt ("Level_Complate", 10);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (Check_Times <= 120) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			
			// Level 10 grants its third slot outright, like level 7, but with a 120 limit.
			StarDisplay [2].SetActive (true);
			
			TotalStars = CompleteStar + TimeStar + 1;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		
		else if (Current_Level == 11 ) {
			PlayerPrefs.SetInt ("Level_Complate", 11);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (Check_Times <= 120) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			// From level 11 on, the health tests mostly use at-or-above instead of strictly above.
			// For example, health exactly 75 earns this star.
			if (health >=  75) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + TimeStar + HealthStar;
			
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 12) {
			PlayerPrefs.SetInt ("Level_Complate", 12);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			// Level 12 uses the opposite slot order from most levels: headshots light slot 2, and
			// slot 1 is granted outright, with the 1 added in the sum.
			if (headshot >=1 ) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			
			StarDisplay [1].SetActive (true);
			
			TotalStars = CompleteStar + 1 + HeadshotStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 13) {
			PlayerPrefs.SetInt ("Level_Complate", 13);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (Check_Times <= 120) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			// Level 13 needs three or more headshots, counted by the static headshot field this
			// round.
			if (headshot >= 3) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			
			
			TotalStars = CompleteStar + TimeStar + HeadshotStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		
		else if (Current_Level == 14) {
			PlayerPrefs.SetInt ("Level_Complate", 14);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (Check_Times <= 90) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (health >=  75) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			
			
			TotalStars = CompleteStar + TimeStar + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 15 ) {
			PlayerPrefs.SetInt ("Level_Complate", 15);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			
			// Here the headshot star appears in slot 2 and the health star in slot 1. The slot
			// only affects which object is shown, not the total.
			if (headshot >=5) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			
			if (health >=  75) {
				StarDisplay [1].SetActive (true);
				HealthStar = 1;
			}
			
			TotalStars = CompleteStar + HeadshotStar + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		
		else if (Current_Level == 16 ) {
			PlayerPrefs.SetInt ("Level_Complate", 16);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			// Level 16 needs a stored time of 60 or less; the other star is free.
			if (Check_Times <= 60) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			
			StarDisplay [2].SetActive (true);
			
			TotalStars = CompleteStar + TimeStar + 1;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		
		else if (Current_Level == 17 ) {
			PlayerPrefs.SetInt ("Level_Complate", 17);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			// The Debug.Log calls only trace which condition passed and do not affect the result.
			if (health >=  75) {
				Debug.Log ("Health");
				StarDisplay [1].SetActive (true);
				HealthStar = 1;
			}
			if (headshot >=3) {
				Debug.Log ("HS=3");
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			
			TotalStars = CompleteStar + HealthStar + HeadshotStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 18 ) {
			PlayerPrefs.SetInt ("Level_Complate", 18);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (Check_Times <= 90) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (headshot >=  5) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + TimeStar + HeadshotStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 19 ) {
			PlayerPrefs.SetInt ("Level_Complate", 19);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (health >=  65) {
				StarDisplay [1].SetActive (true);
				HealthStar = 1;
			}
			// Level 19 tests health first for slot 1 and time for slot 2.
			if (Check_Times <= 120) {
				StarDisplay [2].SetActive (true);
				TimeStar = 1;
			}
			TotalStars = CompleteStar + HealthStar + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 20 ) {
			PlayerPrefs.SetInt ("Level_Complate", 20);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (headshot >=  5) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			// Level 20 has the lowest health threshold so far, 60 or more.
			if (health >=  60) {
				StarDisplay [1].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 21 ) {
			PlayerPrefs.SetInt ("Level_Complate", 21);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (Check_Times <= 90) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (headshot >=  3) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + TimeStar + HeadshotStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 22 ) {
			PlayerPrefs.SetInt ("Level_Complate", 22);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (Check_Times <= 120) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (health >=  75) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + TimeStar + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 23 ) {
			PlayerPrefs.SetInt ("Level_Complate", 23);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (Check_Times <= 90) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (headshot >=  3) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + TimeStar + HeadshotStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 24 ) {
			PlayerPrefs.SetInt ("Level_Complate", 24);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (health >=   75) {
				StarDisplay [1].SetActive (true);
				HealthStar = 1;
			}
			if (headshot >= 3) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + HealthStar + HeadshotStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 25 ) {
			PlayerPrefs.SetInt ("Level_Complate", 25);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (Check_Times <= 90) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (health >=   75) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + TimeStar + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 26 ) {
			PlayerPrefs.SetInt ("Level_Complate", 26);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (headshot >= 3) {
				StarDisplay [1].SetActive (true);
				HeadshotStar = 1;
			}
			if (health >=   75) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 27 ) {
			PlayerPrefs.SetInt ("Level_Complate", 27);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (Check_Times <= 90) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (health >=   75) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + TimeStar + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 28 ) {
			PlayerPrefs.SetInt ("Level_Complate", 28);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			// Level 28 needs health 85 or more; the third slot is free.
			if (health >=  85) {
				StarDisplay [1].SetActive (true);
				HealthStar = 1;
			}
			
			StarDisplay [2].SetActive (true);
			
			TotalStars = CompleteStar + 1 + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 29 ) {
			PlayerPrefs.SetInt ("Level_Complate", 29);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			// Level 29 requires 75 or less stored time and at least four headshots.
			if (Check_Times <= 75) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (headshot >=  4) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + TimeStar + HeadshotStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 30 ) {
			PlayerPrefs.SetInt ("Level_Complate", 30);
			Check_Times = PlayerPrefs.GetInt ("Current_Time");
			CompleteStar = 1;
			if (Check_Times <= 75) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (health >=  75) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + TimeStar + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		
		else if (Current_Level == 31 ) {
			// From this level on, the branches no longer reread Current_Time. They rely on
			// Check_Times, which Update refreshed on the frames before this call.
			PlayerPrefs.SetInt ("Level_Complate", 31);
			CompleteStar = 1;
			if (headshot >= 5) {
				StarDisplay [1].SetActive (true);
				HeadshotStar = 1;
			}
			if (health >=  75) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		
		else if (Current_Level == 32 ) {
			PlayerPrefs.SetInt ("Level_Complate", 32);
			CompleteStar = 1;
			if (Check_Times <= 120) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			// Level 32 needs seven or more headshots for its third star.
			if (headshot >= 7) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + TimeStar + HeadshotStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 33 ) {
			PlayerPrefs.SetInt ("Level_Complate", 33);
			CompleteStar = 1;
			if (health >= 75) {
				StarDisplay [1].SetActive (true);
				HealthStar = 1;
			}
			if (headshot >= 5) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + HealthStar + HeadshotStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 34 ) {
			PlayerPrefs.SetInt ("Level_Complate", 34);
			CompleteStar = 1;
			// Level 34 scores 2 or 3: one headshot earns slot 1, and slot 2 is free.
			if (headshot >= 1) {
				StarDisplay [1].SetActive (true);
				HeadshotStar = 1;
			}

			StarDisplay [2].SetActive (true);
			TotalStars = CompleteStar + 1 + HeadshotStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 35 ) {
			PlayerPrefs.SetInt ("Level_Complate", 35);
			CompleteStar = 1;
			if (Check_Times <= 120) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (health >= 65) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + TimeStar + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}


		else if (Current_Level == 36 ) {
			PlayerPrefs.SetInt ("Level_Complate", 36);
			CompleteStar = 1;
			if (headshot >= 7) {
				StarDisplay [1].SetActive (true);
				HeadshotStar = 1;
			}
			if (health >= 65) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 37 ) {
			PlayerPrefs.SetInt ("Level_Complate", 37);
			CompleteStar = 1;
			// The grenade star requires the stored Grenade_Use to equal exactly 1. A value of 2 or
			// more does not count on this level.
			if (PlayerPrefs.GetInt ("Grenade_Use") == 1) {
				StarDisplay [1].SetActive (true);
				Grenade = 1;
			}
			if (Check_Times <= 90) {
				StarDisplay [2].SetActive (true);
				TimeStar = 1;
			}
			TotalStars = CompleteStar + Grenade  + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}


		else if (Current_Level == 38 ) {
			PlayerPrefs.SetInt ("Level_Complate", 38);
			CompleteStar = 1;
			// Level 38 has a 60 or less time limit and a free third star.
			if (Check_Times <= 60) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}

			StarDisplay [2].SetActive (true);
			TotalStars = CompleteStar + 1 + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 39 ) {
			PlayerPrefs.SetInt ("Level_Complate", 39);
			CompleteStar = 1;
			if (headshot >= 5) {
				StarDisplay [1].SetActive (true);
				HeadshotStar = 1;
			}
			if (health >= 70) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar  + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 40 ) {
			PlayerPrefs.SetInt ("Level_Complate", 40);
			CompleteStar = 1;
			if (health >= 75) {
				StarDisplay [1].SetActive (true);
				HealthStar = 1;
			}

			if (Check_Times <= 120) {
				StarDisplay [2].SetActive (true);
				TimeStar = 1;
			}
			TotalStars = CompleteStar + HealthStar  + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 41 ) {
			PlayerPrefs.SetInt ("Level_Complate", 41);
			CompleteStar = 1;
			// Level 41 lowers the health bar to 65 and asks for five headshots.
			if (health >= 65) {
				StarDisplay [1].SetActive (true);
				HealthStar = 1;
			}
			if (headshot >= 5) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + HealthStar + HeadshotStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 42 ) {
			PlayerPrefs.SetInt ("Level_Complate", 42);
			CompleteStar = 1;
			if (Check_Times <= 120) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			
			StarDisplay [2].SetActive (true);
			TotalStars = CompleteStar + 1  + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 43 ) {
			PlayerPrefs.SetInt ("Level_Complate", 43);
			CompleteStar = 1;
			// Level 43 combines the exact-1 grenade rule with five or more headshots.
			if (PlayerPrefs.GetInt ("Grenade_Use") == 1) {
				StarDisplay [1].SetActive (true);
				Grenade = 1;
			}
			if (headshot >= 5) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + Grenade + HeadshotStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 44 ) {
			PlayerPrefs.SetInt ("Level_Complate", 44);
			CompleteStar = 1;
			if (Check_Times <= 120) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (health >= 75) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + HealthStar  + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 45 ) {
			PlayerPrefs.SetInt ("Level_Complate", 45);
			CompleteStar = 1;
			// Level 45 needs six headshots and health 60 or more.
			if (headshot >= 6) {
				StarDisplay [1].SetActive (true);
				HeadshotStar = 1;
			}
			if (health >= 60) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + HealthStar + HeadshotStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 46 ) {
			PlayerPrefs.SetInt ("Level_Complate", 46);
			CompleteStar = 1;
			if (PlayerPrefs.GetInt ("Grenade_Use") == 1) {
				StarDisplay [1].SetActive (true);
				Grenade = 1;
			}
			if (Check_Times <= 90) {
				StarDisplay [2].SetActive (true);
				TimeStar = 1;
			}
			TotalStars = CompleteStar + Grenade  + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 47 ) {
			PlayerPrefs.SetInt ("Level_Complate", 47);
			CompleteStar = 1;
			// Level 47 needs a stored time of 50 or less.
			if (Check_Times <= 50) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (headshot >= 60) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar  + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 48 ) {
			PlayerPrefs.SetInt ("Level_Complate", 48);
			CompleteStar = 1;
			if (health >= 70) {
				StarDisplay [1].SetActive (true);
				HealthStar = 1;
			}
			if (headshot >= 5) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + HealthStar +  HeadshotStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 49 ) {
			PlayerPrefs.SetInt ("Level_Complate", 49);
			CompleteStar = 1;
			// Level 49 repeats level 37's pairing of the exact-1 grenade rule with a 90 limit.
			if (PlayerPrefs.GetInt ("Grenade_Use") == 1) {
				StarDisplay [1].SetActive (true);
				Grenade = 1;
			}
			if (Check_Times <= 90) {
				StarDisplay [2].SetActive (true);
				TimeStar = 1;
			}
			TotalStars = CompleteStar + Grenade  + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 50 ) {
			PlayerPrefs.SetInt ("Level_Complate", 50);
			CompleteStar = 1;
			// Level 50 pairs health 60 or more with three headshots.
			if (health >= 60) {
				StarDisplay [1].SetActive (true);
				HealthStar = 1;
			}
			if (headshot >= 3) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 51 ) {
			PlayerPrefs.SetInt ("Level_Complate", 51);
			CompleteStar = 1;
			if (Check_Times <= 90) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (health >= 70) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + TimeStar +  HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 52 ) {
			PlayerPrefs.SetInt ("Level_Complate", 52);
			CompleteStar = 1;
			if (Check_Times <= 90) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (headshot >= 70) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 53 ) {
			PlayerPrefs.SetInt ("Level_Complate", 53);
			CompleteStar = 1;
			// Level 53 has a 40 or less time limit; the third slot is free.
			if (Check_Times <= 40) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			
			StarDisplay [2].SetActive (true);
			TotalStars = CompleteStar + 1 + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 54 ) {
			PlayerPrefs.SetInt ("Level_Complate", 54);
			CompleteStar = 1;
			// Level 54 combines the grenade rule with health 70 or more.
			if (PlayerPrefs.GetInt ("Grenade_Use") == 1) {
				StarDisplay [1].SetActive (true);
				Grenade = 1;
			}
			if (health >= 70) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + Grenade  + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 55 ) {
			PlayerPrefs.SetInt ("Level_Complate", 55);
			CompleteStar = 1;
			// Level 55 grants slot 2 outright and needs 50 or less for slot 1.
			if (Check_Times <= 50) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			
			StarDisplay [2].SetActive (true);
			TotalStars = CompleteStar + 1 + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 56 ) {
			PlayerPrefs.SetInt ("Level_Complate", 56);
			CompleteStar = 1;
			if (PlayerPrefs.GetInt ("Grenade_Use") == 1) {
				StarDisplay [1].SetActive (true);
				Grenade = 1;
			}
			if (headshot >= 4) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + Grenade  + HeadshotStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 57 ) {
			PlayerPrefs.SetInt ("Level_Complate", 57);
			CompleteStar = 1;
			// Level 57 allows up to 150 for its time star and health 65 or more.
			if (Check_Times <= 150) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (health >= 65) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + HealthStar  + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 58 ) {
			PlayerPrefs.SetInt ("Level_Complate", 58);
			CompleteStar = 1;
			if (Check_Times <= 60) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			
			StarDisplay [2].SetActive (true);
			TotalStars = CompleteStar + 1 + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 59 ) {
			PlayerPrefs.SetInt ("Level_Complate", 59);
			CompleteStar = 1;
			if (Check_Times <= 60) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (headshot >= 5) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar  + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 60 ) {
			PlayerPrefs.SetInt ("Level_Complate", 60);
			CompleteStar = 1;
			if (Check_Times <= 120) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (health >= 70) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + HealthStar  + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 61 ) {
			PlayerPrefs.SetInt ("Level_Complate", 61);
			CompleteStar = 1;
			// Level 61 needs a single headshot; slot 2 is free, so it scores 2 or 3.
			if (headshot >= 1) {
				StarDisplay [1].SetActive (true);
				HeadshotStar = 1;
			}

			StarDisplay [2].SetActive (true);
			TotalStars = CompleteStar + HeadshotStar + 1;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 62 ) {
			PlayerPrefs.SetInt ("Level_Complate", 62);
			CompleteStar = 1;
			if (Check_Times <= 60) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			// Level 62 needs 60 or less time and six headshots.
			if (headshot >=6) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar  + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 63 ) {
			PlayerPrefs.SetInt ("Level_Complate", 63);
			CompleteStar = 1;
			// Level 63 pairs the exact-1 grenade rule with health 65 or more.
			if (PlayerPrefs.GetInt ("Grenade_Use") == 1) {
				StarDisplay [1].SetActive (true);
				Grenade = 1;
			}
			if (health >= 65) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + HealthStar  + Grenade;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 64 ) {
			PlayerPrefs.SetInt ("Level_Complate", 64);
			CompleteStar = 1;
			// Unlike the levels that require exactly 1, levels 64 and 67 accept a Grenade_Use of 2
			// or more and reject 1.
			if (PlayerPrefs.GetInt ("Grenade_Use") >= 2) {
				StarDisplay [1].SetActive (true);
				Grenade = 1;
			}

			if (Check_Times <= 120) {
				StarDisplay [2].SetActive (true);
				TimeStar = 1;
			}
			TotalStars = CompleteStar + TimeStar + Grenade;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 65 ) {
			PlayerPrefs.SetInt ("Level_Complate", 65);
			CompleteStar = 1;
			// Level 65 needs seven headshots and health 65 or more.
			if (headshot >= 7) {
				StarDisplay [1].SetActive (true);
				HeadshotStar = 1;
			}

			if (health >= 65) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar +HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 66 ) {
			PlayerPrefs.SetInt ("Level_Complate", 66);
			CompleteStar = 1;
			// Level 66 pairs a 90 limit with health 70 or more.
			if (Check_Times <= 90) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			if (health >= 70) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar +TimeStar + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}


		else if (Current_Level == 67 ) {
			PlayerPrefs.SetInt ("Level_Complate", 67);
			CompleteStar = 1;
			if (PlayerPrefs.GetInt ("Grenade_Use") >= 2) {
				StarDisplay [1].SetActive (true);
				Grenade = 1;
			}
			if (headshot >= 7) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar  + Grenade;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 68 ) {
			PlayerPrefs.SetInt ("Level_Complate", 68);
			CompleteStar = 1;
			if (headshot >= 1) {
				StarDisplay [1].SetActive (true);
				HeadshotStar = 1;
			}
			// Level 68 has the tightest time limit, 30 or less; for example, 31 scores at most 2
			// stars.
			if (Check_Times <= 30) {
				StarDisplay [2].SetActive (true);
				TimeStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar +TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 69 ) {
			PlayerPrefs.SetInt ("Level_Complate", 69);
			CompleteStar = 1;
			// Level 69 pairs five headshots with health 70 or more.
			if (headshot >= 5) {
				StarDisplay [1].SetActive (true);
				HeadshotStar = 1;
			}
			if (health >= 70) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar  +  HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 70 ) {
			PlayerPrefs.SetInt ("Level_Complate", 70);
			CompleteStar = 1;
			
			if (Check_Times <= 120) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}
			// Level 70 puts the exact-1 grenade condition in slot 2.
			if (PlayerPrefs.GetInt ("Grenade_Use") == 1) {
				StarDisplay [2].SetActive (true);
				Grenade = 1;
			}
			TotalStars = CompleteStar + TimeStar  + Grenade;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 71 ) {
			PlayerPrefs.SetInt ("Level_Complate", 71);
			CompleteStar = 1;
			if (headshot >= 1) {
				StarDisplay [1].SetActive (true);
				HeadshotStar = 1;
			}
			// Level 71 repeats level 68's one-headshot and 30 or less pairing.
			if (Check_Times <= 30) {
				StarDisplay [2].SetActive (true);
				TimeStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar +  TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 72 ) {
			PlayerPrefs.SetInt ("Level_Complate", 72);
			CompleteStar = 1;
			
			if (headshot >= 5) {
				StarDisplay [1].SetActive (true);
				HeadshotStar = 1;
			}
			if (health >= 65) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			
			TotalStars = CompleteStar + HeadshotStar + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 73 ) {
			PlayerPrefs.SetInt ("Level_Complate", 73);
			CompleteStar = 1;
			// Level 73 pairs a 60 limit with the exact-1 grenade rule.
			if (Check_Times <= 60) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}

			if (PlayerPrefs.GetInt ("Grenade_Use") == 1) {
				StarDisplay [2].SetActive (true);
				Grenade = 1;
			}
			TotalStars = CompleteStar + TimeStar  + Grenade;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 74 ) {
			PlayerPrefs.SetInt ("Level_Complate", 74);
			CompleteStar = 1;
			// Level 74 needs seven headshots and health 65 or more.
			if (headshot >= 7) {
				StarDisplay [1].SetActive (true);
				HeadshotStar = 1;
			}
			
			if (health >= 65) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 75 ) {
			PlayerPrefs.SetInt ("Level_Complate", 75);
			CompleteStar = 1;
			
			// Level 75 tests time first here, so the 30 or less star shows in slot 1.
			if (Check_Times <= 30) {
				StarDisplay [1].SetActive (true);
				TimeStar = 1;
			}

			if (headshot >= 1) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 76 ) {
			PlayerPrefs.SetInt ("Level_Complate", 76);
			CompleteStar = 1;
			// Level 76 pairs the grenade rule with health 70 or more.
			if (PlayerPrefs.GetInt ("Grenade_Use") == 1) {
				StarDisplay [1].SetActive (true);
				Grenade = 1;
			}
			if (health >= 70) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			
			TotalStars = CompleteStar + HealthStar  + Grenade;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 77 ) {
			PlayerPrefs.SetInt ("Level_Complate", 77);
			CompleteStar = 1;
			// Level 77 needs seven headshots and 30 or less stored time.
			if (headshot >= 7) {
				StarDisplay [1].SetActive (true);
				HeadshotStar = 1;
			}

			if (Check_Times <= 30) {
				StarDisplay [2].SetActive (true);
				TimeStar = 1;
			}
			TotalStars = CompleteStar + HeadshotStar + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 78 ) {
			PlayerPrefs.SetInt ("Level_Complate", 78);
			CompleteStar = 1;
			// Level 78 pairs the grenade rule with health 65 or more.
			if (PlayerPrefs.GetInt ("Grenade_Use") == 1) {
				StarDisplay [1].SetActive (true);
				Grenade = 1;
			}
			if (health >= 65) {
				StarDisplay [2].SetActive (true);
				HealthStar = 1;
			}
			TotalStars = CompleteStar + HealthStar  + Grenade;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 79 ) {
			PlayerPrefs.SetInt ("Level_Complate", 79);
			CompleteStar = 1;
			if (health >= 65) {
				StarDisplay [1].SetActive (true);
				HealthStar = 1;
			}
			// Level 79 needs health 65 or more and four headshots.
			if (headshot >= 4) {
				StarDisplay [2].SetActive (true);
				HeadshotStar = 1;
			}

			TotalStars = CompleteStar + HeadshotStar + HealthStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}

		else if (Current_Level == 80 ) {
			PlayerPrefs.SetInt ("Level_Complate", 80);
			CompleteStar = 1;
			// Level 80, the last level handled, pairs four headshots with a 120 limit.
			if (headshot >= 4) {
				StarDisplay [1].SetActive (true);
				HeadshotStar = 1;
			}
			
			if (Check_Times <= 120) {
				StarDisplay [2].SetActive (true);
				TimeStar = 1;
			}

			TotalStars = CompleteStar + HeadshotStar + TimeStar;
			StarKey = PlayerPrefs.GetInt ("CurrentLevel") + "_STAR";
			PlayerPrefs.SetInt (StarKey, TotalStars);
		}
		



		// Sums the stored stars of levels 1 to 80, with missing keys read as 0. For example, 3, 2
		// and 1 stars on levels 1 to 3 and nothing elsewhere give 6. StarCount is not cleared
		// first, but completion runs only once per scene load because of the level_comp_fail flag,
		// so it starts from its default of 0.
		for (int i1 = 0 ; i1 < 80; i1++) {
			string str4 = (i1+1) + "_STAR";
			StarCount = StarCount + PlayerPrefs.GetInt (str4);
		}
		PlayerPrefs.SetInt ("AHI_Win25Star", StarCount );
		
	}
	
	/// <summary>
	/// Adds one card of the type stored in CurrentCardReward. Values 0, 1 and 2 go to Card_0,
	/// Card_1 and Card_2, and any other value, including negatives or values above 3, goes to
	/// Card_3.
	/// </summary>
	void Set_Card()
	{
		int Card_type = PlayerPrefs.GetInt ("CurrentCardReward");
		if (Card_type == 0) {
			PlayerPrefs.SetInt ("Card_0", PlayerPrefs.GetInt("Card_0")+1);
		} else if (Card_type == 1) {
			PlayerPrefs.SetInt ("Card_1", PlayerPrefs.GetInt("Card_1")+1);
		} else if (Card_type == 2) {
			PlayerPrefs.SetInt ("Card_2", PlayerPrefs.GetInt("Card_2")+1);
		} else {
			PlayerPrefs.SetInt ("Card_3", PlayerPrefs.GetInt("Card_3")+1);
		}
	}
	/// <summary>
	/// Headshots this round, static and reset in Start. SetStar's thresholds read it, UnlockLevel
	/// adds it to AHI_HeadShot, and the Mission 6 fail screen shows it.
	/// </summary>
	public static int headshot;
}
