/*
 * Drives sixteen achievement progress bars, their "count/goal" labels and their claim buttons from
 * counters kept in PlayerPrefs. Every frame, Update reads fifteen integer counters and divides
 * each by a fixed goal to get a target ratio. It then moves a displayed value toward that target
 * by a small step, so the bars animate rather than jump. Labels are rebuilt from each bar's
 * current fill, and a button is enabled only while its bar is exactly full and its
 * "Achive_i_Complete" flag is not 1. The Receive_Click handlers set that flag and add a reward, so
 * the next Update locks the button and swaps its image.
 */
using UnityEngine;
using UnityEngine.UI;

public class Achivement_Cal : MonoBehaviour {

	/// <summary>
	/// Claim buttons. Button i is paired with Daily_FillBar[i] and the key "Achive_i_Complete", so
	/// this array must be no longer than Daily_FillBar, and each entry needs a RawImage component
	/// for the claimed image.
	/// </summary>
	public Button[] Achi_ReceiveBTN;
	/// <summary>
	/// Update indexes bars 0 to 15 directly, so this array needs at least sixteen entries; the same
	/// holds for Daily_BarTEXT.
	/// </summary>
	public Image[]      Daily_FillBar;
	public Text[]      Daily_BarTEXT;
	/// <summary>
	/// Texture put on a button's RawImage once its reward is recorded as claimed.
	/// </summary>
	public Texture	CompLeteBTN_IMG;
	
	private float  PowerBar;

	/// <summary>
	/// Displayed progress per bar, stepped toward the matching PowerBar value and written to that
	/// bar's fillAmount. It starts at 0, so the bars animate up from empty when the panel first
	/// runs.
	/// </summary>
	private float  TempAachi1;
	private float  TempAachi2;
	private float  TempAachi3;
	private float  TempAachi4;
	private float  TempAachi5;
	private float  TempAachi6;
	private float  TempAachi7;
	private float  TempAachi8;
	private float  TempAachi9;
	private float  TempAachi10;
	private float  TempAachi11;
	private float  TempAachi12;
	private float  TempAachi13;
	private float  TempAachi14;
	private float  TempAachi15;
	private float  TempAachi16;
	/// <summary>
	/// Target ratio per bar, recomputed every frame as counter divided by goal; a counter above its
	/// goal gives a value above 1.
	/// </summary>
	private float  PowerBar1;
	private float  PowerBar2;
	private float  PowerBar3;
	private float  PowerBar4;
	private float  PowerBar5;
	private float  PowerBar6;
	private float  PowerBar7;
	private float  PowerBar8;
	private float  PowerBar9;
	private float  PowerBar10;
	private float  PowerBar11;
	private float  PowerBar12;
	private float  PowerBar13;
	private float  PowerBar14;
	private float  PowerBar15;
	private float  PowerBar16;
	
	/// <summary>
	/// Amount added or subtracted per frame, so a bar going from 0 to 1 takes about a hundred
	/// frames and its speed follows the frame rate.
	/// </summary>
	private float  BarMove = 0.01f;
	
	/// <summary>
	/// Decimal places used when comparing displayed and target values. With 2, values that round
	/// the same count as equal and the stepping stops, so a 0.01 step does not swing back and forth
	/// around the target.
	/// </summary>
	private int  DecimalTake = 2;
	

	/// <summary>
	/// Locks every claim button until the first Update decides which ones may be pressed.
	/// </summary>
	void Start(){
		for(int i=0; i < Achi_ReceiveBTN.Length; i++){
			Achi_ReceiveBTN[i].interactable = false;
		}
	}
	
	void Update() {
		/////////// 1 ///////////
		float  DailyAchi1 = PlayerPrefs.GetInt("AHI_CompleteTutorial");
		float  DailyAchi2 = PlayerPrefs.GetInt("AHI_PlayGameTime");
		float  DailyAchi3 = PlayerPrefs.GetInt("AHI_GunUpgradeTime");
		float  DailyAchi4 = PlayerPrefs.GetInt("AHI_PurchaseBomb");
		float  DailyAchi5 = PlayerPrefs.GetInt("AHI_ExchangeCard");
		/////////// 2 ///////////
		float  DailyAchi6 = PlayerPrefs.GetInt("AHI_CompleteMission");
		float  DailyAchi7 = PlayerPrefs.GetInt("AHI_LastFewSecondCompleteMission");
		float  DailyAchi8 = PlayerPrefs.GetInt("AHI_TotalKillEnemy");
		float  DailyAchi9 = PlayerPrefs.GetInt("AHI_HeadShot");
		float DailyAchi10 = PlayerPrefs.GetInt("AHI_UsingBombKillEnemy");
		/////////// 3 ///////////
		float DailyAchi11 = PlayerPrefs.GetInt("AHI_Buy5Weapon");
		float DailyAchi12 = PlayerPrefs.GetInt("AHI_PlayGame7Day");
		float DailyAchi13 = PlayerPrefs.GetInt("AHI_FirstTimeBuyGoldMoney");
		float DailyAchi14 = PlayerPrefs.GetInt("AHI_UseMedicalKit");
		float DailyAchi15 = PlayerPrefs.GetInt("AHI_Win25Star");
		
		// Goals per bar, in order: 1, 3600, 10, 2, 1, 10, 1, 100, 25, 20, 5, 7, 1, 1, 25 and 50.
		// The label multipliers and suffixes below repeat these goals, except for bar 2, so a
		// changed goal must be edited in both places.
		PowerBar1 =  DailyAchi1  / 1f ;
		// Counter 2 is divided by 3600, while its label multiplies the fill by 60. A stored 1800
		// therefore gives 0.5 here, and the label reads "30/60".
		PowerBar2 =  DailyAchi2  / 3600f ;
		PowerBar3 =  DailyAchi3 / 10f ;
		PowerBar4 =  DailyAchi4  / 2f ;
		PowerBar5 =  DailyAchi5  / 1f ;
		PowerBar6 =  DailyAchi6  / 10f ;
		PowerBar7 =  DailyAchi7  / 1f ;
		PowerBar8 =  DailyAchi8 / 100f ;
		PowerBar9 =  DailyAchi9 / 25f ;
		
		PowerBar10 =  DailyAchi10 / 20f ;
		PowerBar11 =  DailyAchi11  / 5f ;
		PowerBar12 =  DailyAchi12  / 7f ;
		PowerBar13 =  DailyAchi13  / 1f ;
		PowerBar14 =  DailyAchi14  / 1f ;
		PowerBar15 =  DailyAchi15  / 25f ;
		// Bar 16 reads the same counter as bar 10 but against a goal of 50. A counter of 20 fills
		// bar 10 and puts bar 16 at 0.4.
		PowerBar16 =  DailyAchi10  / 50f ;
		
		// All sixteen blocks follow one rule. When the rounded values match, the bar gets the
		// current displayed value, and the displayed value is then snapped to the rounded target,
		// so the next frame writes that exact target. Otherwise the displayed value moves one
		// BarMove toward the target and is written at once. Trace with target 1: from 0 the value
		// climbs by 0.01 for about a hundred frames, rounding then matches, it snaps to 1.0, and
		// one frame later fillAmount is exactly 1f, which the button check needs.
		if (System.Math.Round(TempAachi1, DecimalTake) == System.Math.Round(PowerBar1, DecimalTake)) {
			Daily_FillBar[0].fillAmount = TempAachi1;
			TempAachi1 = (float)System.Math.Round(PowerBar1, DecimalTake);
		} else if(System.Math.Round(TempAachi1, DecimalTake) > System.Math.Round(PowerBar1, DecimalTake)){
			// Taken when the target falls, for example after a counter is lowered, so the bar
			// drains at the same rate it fills.
			Daily_FillBar[0].fillAmount = TempAachi1 -= BarMove;
		} else if(System.Math.Round(TempAachi1, DecimalTake) < System.Math.Round(PowerBar1, DecimalTake)) {
			Daily_FillBar[0].fillAmount = TempAachi1 += BarMove;
		}
		
		if (System.Math.Round(TempAachi2, DecimalTake) == System.Math.Round(PowerBar2, DecimalTake)) {
			Daily_FillBar[1].fillAmount = TempAachi2;
			TempAachi2 = (float)System.Math.Round(PowerBar2, DecimalTake);
		} else if(System.Math.Round(TempAachi2, DecimalTake) > System.Math.Round(PowerBar2, DecimalTake)){
			Daily_FillBar[1].fillAmount = TempAachi2 -= BarMove;
		} else if(System.Math.Round(TempAachi2, DecimalTake) < System.Math.Round(PowerBar2, DecimalTake)) {
			Daily_FillBar[1].fillAmount = TempAachi2 += BarMove;
		}
		
		if (System.Math.Round(TempAachi3, DecimalTake) == System.Math.Round(PowerBar3, DecimalTake)) {
			Daily_FillBar[2].fillAmount = TempAachi3;
			TempAachi3 = (float)System.Math.Round(PowerBar3, DecimalTake);
		} else if(System.Math.Round(TempAachi3, DecimalTake) > System.Math.Round(PowerBar3, DecimalTake)){
			Daily_FillBar[2].fillAmount = TempAachi3 -= BarMove;
		} else if(System.Math.Round(TempAachi3, DecimalTake) < System.Math.Round(PowerBar3, DecimalTake)) {
			Daily_FillBar[2].fillAmount = TempAachi3 += BarMove;
		}
		
		if (System.Math.Round(TempAachi4, DecimalTake) == System.Math.Round(PowerBar4, DecimalTake)) {
			Daily_FillBar[3].fillAmount = TempAachi4;
			TempAachi4 = (float)System.Math.Round(PowerBar4, DecimalTake);
		} else if(System.Math.Round(TempAachi4, DecimalTake) > System.Math.Round(PowerBar4, DecimalTake)){
			Daily_FillBar[3].fillAmount = TempAachi4 -= BarMove;
		}  else if(System.Math.Round(TempAachi4, DecimalTake) < System.Math.Round(PowerBar4, DecimalTake)) {
			Daily_FillBar[3].fillAmount = TempAachi4 += BarMove;
		}
		
		if (System.Math.Round(TempAachi5, DecimalTake) == System.Math.Round(PowerBar5, DecimalTake)) {
			Daily_FillBar[4].fillAmount = TempAachi5;
			TempAachi5 = (float)System.Math.Round(PowerBar5, DecimalTake);
		} else if(System.Math.Round(TempAachi5, DecimalTake) > System.Math.Round(PowerBar5, DecimalTake)){
			Daily_FillBar[4].fillAmount = TempAachi5 -= BarMove;
		} else if(System.Math.Round(TempAachi5, DecimalTake) < System.Math.Round(PowerBar5, DecimalTake)) {
			Daily_FillBar[4].fillAmount = TempAachi5 += BarMove;
		}
		
		if (System.Math.Round(TempAachi6, DecimalTake) == System.Math.Round(PowerBar6, DecimalTake)) {
			Daily_FillBar[5].fillAmount = TempAachi6;
			TempAachi6 = (float)System.Math.Round(PowerBar6, DecimalTake);
		} else if(System.Math.Round(TempAachi6, DecimalTake) > System.Math.Round(PowerBar6, DecimalTake)){
			Daily_FillBar[5].fillAmount = TempAachi6 -= BarMove;
		} else if(System.Math.Round(TempAachi6, DecimalTake) < System.Math.Round(PowerBar6, DecimalTake)) {
			Daily_FillBar[5].fillAmount = TempAachi6 += BarMove;
		}
		
		if (System.Math.Round(TempAachi7, DecimalTake) == System.Math.Round(PowerBar7, DecimalTake)) {
			Daily_FillBar[6].fillAmount = TempAachi7;
			TempAachi7 = (float)System.Math.Round(PowerBar7, DecimalTake);
		} else if(System.Math.Round(TempAachi7, DecimalTake) > System.Math.Round(PowerBar7, DecimalTake)){
			Daily_FillBar[6].fillAmount = TempAachi7 -= BarMove;
		} else if(System.Math.Round(TempAachi7, DecimalTake) < System.Math.Round(PowerBar7, DecimalTake)) {
			Daily_FillBar[6].fillAmount = TempAachi7 += BarMove;
		}
		
		if (System.Math.Round(TempAachi8, DecimalTake) == System.Math.Round(PowerBar8, DecimalTake)) {
			Daily_FillBar[7].fillAmount = TempAachi8;
			TempAachi8 = (float)System.Math.Round(PowerBar8, DecimalTake);
		} else if(System.Math.Round(TempAachi8, DecimalTake) > System.Math.Round(PowerBar8, DecimalTake)){
			Daily_FillBar[7].fillAmount = TempAachi8 -= BarMove;
		}else if(System.Math.Round(TempAachi8, DecimalTake) < System.Math.Round(PowerBar8, DecimalTake)) {
			Daily_FillBar[7].fillAmount = TempAachi8 += BarMove;
		}
		
		if (System.Math.Round(TempAachi9, DecimalTake) == System.Math.Round(PowerBar9, DecimalTake)) {
			Daily_FillBar[8].fillAmount = TempAachi9;
			TempAachi9 = (float)System.Math.Round(PowerBar9, DecimalTake);
		} else if(System.Math.Round(TempAachi9, DecimalTake) > System.Math.Round(PowerBar9, DecimalTake)){
			Daily_FillBar[8].fillAmount = TempAachi9 -= BarMove;
		} else if(System.Math.Round(TempAachi9, DecimalTake) < System.Math.Round(PowerBar9, DecimalTake)) {
			Daily_FillBar[8].fillAmount = TempAachi9 += BarMove;
		}
		
		if (System.Math.Round(TempAachi10, DecimalTake) == System.Math.Round(PowerBar10, DecimalTake)) {
			Daily_FillBar[9].fillAmount = TempAachi10;
			TempAachi10 = (float)System.Math.Round(PowerBar10, DecimalTake);
		} else if(System.Math.Round(TempAachi10, DecimalTake) > System.Math.Round(PowerBar10, DecimalTake)){
			Daily_FillBar[9].fillAmount = TempAachi10 -= BarMove;
		} else if(System.Math.Round(TempAachi10, DecimalTake) < System.Math.Round(PowerBar10, DecimalTake)) {
			Daily_FillBar[9].fillAmount = TempAachi10 += BarMove;
		}
		
		if (System.Math.Round(TempAachi11, DecimalTake) == System.Math.Round(PowerBar11, DecimalTake)) {
			Daily_FillBar[10].fillAmount = TempAachi11;
			TempAachi11 = (float)System.Math.Round(PowerBar11, DecimalTake);
		} else if(System.Math.Round(TempAachi11, DecimalTake) > System.Math.Round(PowerBar11, DecimalTake)){
			Daily_FillBar[10].fillAmount = TempAachi11 -= BarMove;
		} else if(System.Math.Round(TempAachi11, DecimalTake) < System.Math.Round(PowerBar11, DecimalTake)) {
			Daily_FillBar[10].fillAmount = TempAachi11 += BarMove;
		}
		
		if (System.Math.Round(TempAachi12, DecimalTake) == System.Math.Round(PowerBar12, DecimalTake)) {
			Daily_FillBar[11].fillAmount = TempAachi12;
			TempAachi12 = (float)System.Math.Round(PowerBar12, DecimalTake);
		} else if(System.Math.Round(TempAachi12, DecimalTake) > System.Math.Round(PowerBar12, DecimalTake)){
			Daily_FillBar[11].fillAmount = TempAachi12 -= BarMove;
		} else if(System.Math.Round(TempAachi12, DecimalTake) < System.Math.Round(PowerBar12, DecimalTake)) {
			Daily_FillBar[11].fillAmount = TempAachi12 += BarMove;
		}
		
		if (System.Math.Round(TempAachi13, DecimalTake) == System.Math.Round(PowerBar13, DecimalTake)) {
			Daily_FillBar[12].fillAmount = TempAachi13;
			TempAachi13 = (float)System.Math.Round(PowerBar13, DecimalTake);
		} else if(System.Math.Round(TempAachi13, DecimalTake) > System.Math.Round(PowerBar13, DecimalTake)){
			Daily_FillBar[12].fillAmount = TempAachi13 -= BarMove;
		} else if(System.Math.Round(TempAachi13, DecimalTake) < System.Math.Round(PowerBar13, DecimalTake)) {
			Daily_FillBar[12].fillAmount = TempAachi13 += BarMove;
		}
		
		if (System.Math.Round(TempAachi14, DecimalTake) == System.Math.Round(PowerBar14, DecimalTake)) {
			Daily_FillBar[13].fillAmount = TempAachi14;
			TempAachi14 = (float)System.Math.Round(PowerBar14, DecimalTake);
		} else if(System.Math.Round(TempAachi14, DecimalTake) > System.Math.Round(PowerBar14, DecimalTake)){
			Daily_FillBar[13].fillAmount = TempAachi14 -= BarMove;
		} else if(System.Math.Round(TempAachi14, DecimalTake) < System.Math.Round(PowerBar14, DecimalTake)) {
			Daily_FillBar[13].fillAmount = TempAachi14 += BarMove;
		}
		
		if (System.Math.Round(TempAachi15, DecimalTake) == System.Math.Round(PowerBar15, DecimalTake)) {
			Daily_FillBar[14].fillAmount = TempAachi15;
			TempAachi15 = (float)System.Math.Round(PowerBar15, DecimalTake);
		} else if(System.Math.Round(TempAachi15, DecimalTake) > System.Math.Round(PowerBar15, DecimalTake)){
			Daily_FillBar[14].fillAmount = TempAachi15 -= BarMove;
		} else if(System.Math.Round(TempAachi15, DecimalTake) < System.Math.Round(PowerBar15, DecimalTake)) {
			Daily_FillBar[14].fillAmount = TempAachi15 += BarMove;
		}
		
		if (System.Math.Round(TempAachi16, DecimalTake) == System.Math.Round(PowerBar16, DecimalTake)) {
			Daily_FillBar[15].fillAmount = TempAachi16;
			TempAachi16 = (float)System.Math.Round(PowerBar16, DecimalTake);
		} else if(System.Math.Round(TempAachi16, DecimalTake) > System.Math.Round(PowerBar16, DecimalTake)){
			Daily_FillBar[15].fillAmount = TempAachi16 -= BarMove;
		} else if(System.Math.Round(TempAachi16, DecimalTake) < System.Math.Round(PowerBar16, DecimalTake)) {
			Daily_FillBar[15].fillAmount = TempAachi16 += BarMove;
		}
		
		// Labels come from the bar's current fill, not from the raw counter, so the number counts
		// up with the animation. Multiplying by the goal turns the ratio back into a count; for
		// example, bar 8 at 0.37 gives 37.
		float T1 = Daily_FillBar[0].fillAmount * 1f;
		float T2 = Daily_FillBar[1].fillAmount * 60f;
		float T3 = Daily_FillBar[2].fillAmount * 10f;
		float T4 = Daily_FillBar[3].fillAmount * 2;
		float T5 = Daily_FillBar[4].fillAmount * 1;
		
		float T6 = Daily_FillBar[5].fillAmount * 10;
		float T7 = Daily_FillBar[6].fillAmount * 1;
		float T8 = Daily_FillBar[7].fillAmount * 100;
		float T9 = Daily_FillBar[8].fillAmount * 25;
		float T10 = Daily_FillBar[9].fillAmount * 20;
		
		float T11 = Daily_FillBar[10].fillAmount * 5;
		float T12 = Daily_FillBar[11].fillAmount * 7;
		float T13 = Daily_FillBar[12].fillAmount * 1;
		float T14 = Daily_FillBar[13].fillAmount * 1;
		float T15 = Daily_FillBar[14].fillAmount * 25;
		float T16 = Daily_FillBar[15].fillAmount * 50;
		
		// Format "0" writes the product as a whole number with no decimals, followed by the goal.
		Daily_BarTEXT[0].text = T1.ToString("0")+ "/1";
		Daily_BarTEXT[1].text = T2.ToString("0")+ "/60";
		Daily_BarTEXT[2].text = T3.ToString("0")+ "/10";
		Daily_BarTEXT[3].text = T4.ToString("0")+ "/2";
		Daily_BarTEXT[4].text = T5.ToString("0")+ "/1";
		
		Daily_BarTEXT[5].text = T6.ToString("0")+ "/10";
		Daily_BarTEXT[6].text = T7.ToString("0")+"/1";
		Daily_BarTEXT[7].text = T8.ToString("0")+"/100";
		Daily_BarTEXT[8].text = T9.ToString("0")+"/25";
		Daily_BarTEXT[9].text = T10.ToString("0")+"/20";
		
		Daily_BarTEXT[10].text = T11.ToString("0")+"/5";
		Daily_BarTEXT[11].text = T12.ToString("0")+"/7";
		Daily_BarTEXT[12].text = T13.ToString("0")+"/1";
		Daily_BarTEXT[13].text = T14.ToString("0")+"/1";
		Daily_BarTEXT[14].text = T15.ToString("0")+"/25";
		Daily_BarTEXT[15].text = T16.ToString("0")+"/50";
		
		// Button i depends on the flag "Achive_i_Complete" and on bar i. The claimed check comes
		// first, so a claimed achievement stays locked with the completed image even when its bar
		// is full.
		for(int i=0; i < Achi_ReceiveBTN.Length; i++){
			string Info = "Achive_" + (i) + "_Complete";
			
			if (PlayerPrefs.GetInt(Info) == 1) {
				Achi_ReceiveBTN[i].interactable = false;
				Achi_ReceiveBTN[i].GetComponent<RawImage>().texture = CompLeteBTN_IMG;
			} else {
				// Exact equality with 1f comes about through the snap step above, once the target
				// rounds to 1. A bar that is still stepping leaves its button locked.
				if (Daily_FillBar[i].fillAmount == 1f) {
					Achi_ReceiveBTN[i].interactable = true;
				} else {
					Achi_ReceiveBTN[i].interactable = false;
				}
			}
			
		}
	}
	
	/// <summary>
	/// Marks achievement 0 claimed and adds 150 to ELITE_MONEY. Like every handler here, it checks
	/// neither progress nor the flag, so it relies on Update having made the button interactable
	/// only for a full, unclaimed bar. Handler N writes the flag with index N-1, matching button
	/// N-1 in Update's loop.
	/// </summary>
	public void Receive_Click1(){
		BTNSound ();
		// Setting this flag is what makes the next Update lock the button and show
		// CompLeteBTN_IMG.
		PlayerPrefs.SetInt("Achive_0_Complete",1);
		PlayerPrefs.SetInt("ELITE_MONEY",PlayerPrefs.GetInt("ELITE_MONEY") + 150);
	}

	/// <summary>
	/// Pays in ELITE_GOLD rather than ELITE_MONEY. The handlers for achievements 1, 6, 11, 12, 13
	/// and 15 pay in ELITE_GOLD; the rest pay in ELITE_MONEY.
	/// </summary>
	public void Receive_Click2(){
		BTNSound ();
		PlayerPrefs.SetInt("Achive_1_Complete",1);
		PlayerPrefs.SetInt("ELITE_GOLD",PlayerPrefs.GetInt("ELITE_GOLD") + 2);
	}

	public void Receive_Click3(){
		BTNSound ();
		PlayerPrefs.SetInt("Achive_2_Complete",1);
		PlayerPrefs.SetInt("ELITE_MONEY",PlayerPrefs.GetInt("ELITE_MONEY") + 250);
	}

	public void Receive_Click4(){
		BTNSound ();
		PlayerPrefs.SetInt("Achive_3_Complete",1);
		PlayerPrefs.SetInt("ELITE_MONEY",PlayerPrefs.GetInt("ELITE_MONEY") + 150);
	}

	public void Receive_Click5(){
		BTNSound ();
		PlayerPrefs.SetInt("Achive_4_Complete",1);
		PlayerPrefs.SetInt("ELITE_MONEY",PlayerPrefs.GetInt("ELITE_MONEY") + 100);
	}

	public void Receive_Click6(){
		BTNSound ();
		PlayerPrefs.SetInt("Achive_5_Complete",1);
		PlayerPrefs.SetInt("ELITE_MONEY",PlayerPrefs.GetInt("ELITE_MONEY") + 500);
	}
	
	public void Receive_Click7(){
		BTNSound ();
		PlayerPrefs.SetInt("Achive_6_Complete",1);
		PlayerPrefs.SetInt("ELITE_GOLD",PlayerPrefs.GetInt("ELITE_GOLD") + 3);
	}

	public void Receive_Click8(){
		BTNSound ();
		PlayerPrefs.SetInt("Achive_7_Complete",1);
		PlayerPrefs.SetInt("ELITE_MONEY",PlayerPrefs.GetInt("ELITE_MONEY") + 250);
	}

	public void Receive_Click9(){
		BTNSound ();
		PlayerPrefs.SetInt("Achive_8_Complete",1);
		PlayerPrefs.SetInt("ELITE_MONEY",PlayerPrefs.GetInt("ELITE_MONEY") + 500);
	}

	public void Receive_Click10(){
		BTNSound ();
		PlayerPrefs.SetInt("Achive_9_Complete",1);
		PlayerPrefs.SetInt("ELITE_MONEY",PlayerPrefs.GetInt("ELITE_MONEY") + 150);
	}

	public void Receive_Click11(){
		BTNSound ();
		PlayerPrefs.SetInt("Achive_10_Complete",1);
		PlayerPrefs.SetInt("ELITE_MONEY",PlayerPrefs.GetInt("ELITE_MONEY") + 500);
	}

	public void Receive_Click12(){
		BTNSound ();
		PlayerPrefs.SetInt("Achive_11_Complete",1);
		PlayerPrefs.SetInt("ELITE_GOLD",PlayerPrefs.GetInt("ELITE_GOLD") + 5);
	}

	public void Receive_Click13(){
		BTNSound ();
		PlayerPrefs.SetInt("Achive_12_Complete",1);
		PlayerPrefs.SetInt("ELITE_GOLD",PlayerPrefs.GetInt("ELITE_GOLD") + 2);
	}

	public void Receive_Click14(){
		BTNSound ();
		PlayerPrefs.SetInt("Achive_13_Complete",1);
		PlayerPrefs.SetInt("ELITE_GOLD",PlayerPrefs.GetInt("ELITE_GOLD") + 3);
	}

	public void Receive_Click15(){
		BTNSound ();
		PlayerPrefs.SetInt("Achive_14_Complete",1);
		PlayerPrefs.SetInt("ELITE_MONEY",PlayerPrefs.GetInt("ELITE_MONEY") + 500);
	}

	public void Receive_Click16(){
		BTNSound ();
		PlayerPrefs.SetInt("Achive_15_Complete",1);
		PlayerPrefs.SetInt("ELITE_GOLD",PlayerPrefs.GetInt("ELITE_GOLD") + 5);
	}

	/// <summary>
	/// Looks up an object named "SOUND" by name on every press. If none is found, no sound plays
	/// and the calling handler still records the claim. A found object is expected to carry a
	/// SoundManager component.
	/// </summary>
	public void BTNSound() {
		GameObject sound = GameObject.Find ("SOUND");
		if(sound){
			sound.GetComponent<SoundManager>().BTN_Click_Partical();
		}
	}

}
