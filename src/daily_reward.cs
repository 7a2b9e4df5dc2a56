/*
 * Runs a seven-slot daily claim track stored in PlayerPrefs. Start sets progress to 1 on the first
 * run. Each frame, Update refreshes today's date and the stored claim date, shows the current
 * slot's claim button when the two differ, and redraws the ticks for finished slots. Reward_BTN
 * raises the AHI_PlayGame7Day counter and passes the click to the dayN handler that matches
 * progress. That handler pays the slot's reward, stamps today's date and moves progress on; day7
 * wraps progress back to 1.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// Seven-slot login reward track. Progress is "daily_increase_value" (1 to 7), and the date
/// of the last claim is kept in "accept_reward_day".
/// </summary>
public class daily_reward : MonoBehaviour
{
	/// <summary>
	/// Both fields are refreshed every Update frame, and the claim handlers compare these cached
	/// values instead of reading PlayerPrefs.
	/// </summary>
	private string curent_dayy;
	private string accept_dayy;

	/// <summary>
	/// Indexed by slot 0 to 6; Update touches all seven entries of each array.
	/// </summary>
	public GameObject[] ReceivBTN;
	public GameObject[] Tick;
	public GameObject[] Received;

	private int CheckADS;

	void Start ()
	{
		curent_dayy = System.DateTime.Now.ToString("yyyy-MM-dd");
		accept_dayy = PlayerPrefs.GetString("accept_reward_day");

		// A missing key reads as 0, so only the first run sets progress to 1; storing 100 stops
		// later runs from resetting it.
		if(PlayerPrefs.GetInt("FirstTimeDay") == 0){
			PlayerPrefs.SetInt("daily_increase_value", 1);
			PlayerPrefs.SetInt("FirstTimeDay", 100);
		}
	}

	void Update ()
	{
		// A local date at day resolution, so a claim opens again once the local date changes, not
		// 24 hours after the last claim.
		curent_dayy = System.DateTime.Now.ToString("yyyy-MM-dd");
		accept_dayy = PlayerPrefs.GetString("accept_reward_day");

		// A claim is open whenever today's date differs from the stored one. Value 1..7
		// picks button index 0..6, and ReceivBTN needs 7 entries.
		if(curent_dayy!=accept_dayy){
			int claimDay = PlayerPrefs.GetInt("daily_increase_value");
			ReceivBTN[claimDay-1].SetActive(true);
		}else{
			for(int w=0; w<7; w++){
				ReceivBTN[w].SetActive(false);
			}
		}

		int day = PlayerPrefs.GetInt("daily_increase_value");

		// The second loop turns off slot day-1 after the first turned it on. For example, day=3
		// leaves slots 0 and 1 shown.
		for(int t=0; t<day; t++){
			Tick[t].SetActive(true);
			Received[t].SetActive(true);
		}
		// After day7 wraps progress to 1, this loop hides every slot, so the track starts empty
		// again.
		for(int r=day-1; r<7; r++){
			Tick[r].SetActive(false);
			Received[r].SetActive(false);
		}
	}

	/// <summary>
	/// Pays only when progress equals this slot. Stamping today's date closes the claim until
	/// the date changes.
	/// </summary>
	public void day1(){
		// Rewards per slot are 200, 300, 500 and 700 ELITE_MONEY, then 10 ELITE_GOLD, then 1000,
		// then 100 plus a gun on slot 7.
		if(curent_dayy!=accept_dayy){
			int day = PlayerPrefs.GetInt("daily_increase_value");
			if(day==1){
				UpgradeClickSOund();
				MoneyPartical();
				string today = System.DateTime.Now.ToString("yyyy-MM-dd");
				PlayerPrefs.SetString("accept_reward_day", today);
				PlayerPrefs.SetInt("ELITE_MONEY", PlayerPrefs.GetInt("ELITE_MONEY")+200);
				PlayerPrefs.SetInt("daily_increase_value",2);
			}
		}
	}
	public void day2(){
		if(curent_dayy!=accept_dayy){
			int day = PlayerPrefs.GetInt("daily_increase_value");
			if(day==2){
				UpgradeClickSOund();
				MoneyPartical();
				string today = System.DateTime.Now.ToString("yyyy-MM-dd");
				PlayerPrefs.SetString("accept_reward_day", today);
				PlayerPrefs.SetInt("ELITE_MONEY", PlayerPrefs.GetInt("ELITE_MONEY")+300);
				PlayerPrefs.SetInt("daily_increase_value",3);
			}
		}
	}
	public void day3(){
		if(curent_dayy!=accept_dayy){
			int day = PlayerPrefs.GetInt("daily_increase_value");
			if(day==3){
				UpgradeClickSOund();
				MoneyPartical();
				string today = System.DateTime.Now.ToString("yyyy-MM-dd");
				PlayerPrefs.SetString("accept_reward_day", today);
				PlayerPrefs.SetInt("ELITE_MONEY", PlayerPrefs.GetInt("ELITE_MONEY")+500);
				PlayerPrefs.SetInt("daily_increase_value",4);
			}
		}
	}
	public void day4(){
		if(curent_dayy!=accept_dayy){
			int day = PlayerPrefs.GetInt("daily_increase_value");
			if(day==4){
				UpgradeClickSOund();
				MoneyPartical();
				string today = System.DateTime.Now.ToString("yyyy-MM-dd");
				PlayerPrefs.SetString("accept_reward_day", today);
				PlayerPrefs.SetInt("ELITE_MONEY", PlayerPrefs.GetInt("ELITE_MONEY")+700);
				PlayerPrefs.SetInt("daily_increase_value",5);
			}
		}
	}
	public void day5(){
		if(curent_dayy!=accept_dayy){
			int day = PlayerPrefs.GetInt("daily_increase_value");
			if(day==5){
				UpgradeClickSOund();
				MoneyPartical();
				string today = System.DateTime.Now.ToString("yyyy-MM-dd");
				PlayerPrefs.SetString("accept_reward_day", today);
				PlayerPrefs.SetInt("ELITE_GOLD", PlayerPrefs.GetInt("ELITE_GOLD")+10);
				PlayerPrefs.SetInt("daily_increase_value",6);
			}
		}
	}
	public void day6(){
		if(curent_dayy!=accept_dayy){
			int day = PlayerPrefs.GetInt("daily_increase_value");
			if(day==6){
				UpgradeClickSOund();
				MoneyPartical();
				string today = System.DateTime.Now.ToString("yyyy-MM-dd");
				PlayerPrefs.SetString("accept_reward_day", today);
				PlayerPrefs.SetInt("ELITE_MONEY", PlayerPrefs.GetInt("ELITE_MONEY")+1000);
				PlayerPrefs.SetInt("daily_increase_value",7);
			}
		}
	}
	public void day7(){
		if(curent_dayy!=accept_dayy){
			int day = PlayerPrefs.GetInt("daily_increase_value");
			if(day==7){
				UpgradeClickSOund();
				GoldPartical();
				string today = System.DateTime.Now.ToString("yyyy-MM-dd");
				PlayerPrefs.SetString("accept_reward_day", today);
				PlayerPrefs.SetInt("ELITE_MONEY", PlayerPrefs.GetInt("ELITE_MONEY")+100);
				// Grants the first unowned gun in the order 8, 12, 2; when all three are owned,
				// only the 100 ELITE_MONEY is given.
				if(PlayerPrefs.GetInt("ZF3D_GUN_8_BUY") == 0)
				{
					PlayerPrefs.SetInt("ZF3D_GUN_8_BUY",1);
				}else if(PlayerPrefs.GetInt("ZF3D_GUN_12_BUY") == 0)
				{
					PlayerPrefs.SetInt("ZF3D_GUN_12_BUY",1);
				}
				else if(PlayerPrefs.GetInt("ZF3D_GUN_2_BUY") == 0)
				{
					PlayerPrefs.SetInt("ZF3D_GUN_2_BUY",1);
				}
				PlayerPrefs.SetInt("daily_increase_value",1);
			}
		}
	}
	public void Reward_BTN(){
		btnClickSOund ();
		// The counter rises on any click while a claim is open, before progress is checked, so a
		// progress value outside 1 to 7 still counts.
		if(curent_dayy!=accept_dayy){
			PlayerPrefs.SetInt("AHI_PlayGame7Day", (PlayerPrefs.GetInt("AHI_PlayGame7Day")+1));
			int day = PlayerPrefs.GetInt("daily_increase_value");
			// Each handler checks the date and the slot again, so a direct call to one pays only
			// when it is the current slot.
			if(day==1){ 
				day1();
			}else if(day==2){ 
				day2();
			}else if(day==3){ 
				day3();
			}else if(day==4){ 
				day4();
			}else if(day==5){ 
				day5();
			}else if(day==6){ 
				day6();
			}else if(day==7){ 
				day7();
			}
		}
	}
	public void UpgradeClickSOund(){
	}
	public void btnClickSOund(){
		// Looked up by name on each call; with no SOUND object in the scene, nothing plays.
		GameObject sound = GameObject.Find("SOUND");
		if (sound) {		
			sound.GetComponent<SoundManager>().bttnSound();		
		}
	}
	void MoneyPartical(){
		GameObject sound = GameObject.Find("SOUND");
		if (sound) {		
			sound.GetComponent<SoundManager>().BTN_Click_Partical();		
		}
	}
	void GoldPartical(){
		// Prefabs load by name from Resources at fixed world points and are destroyed after 3 and
		// 4 seconds.
		GameObject clone = Instantiate(Resources.Load("GemsPartical"), new Vector3(0f, 5f, 45f), Quaternion.Euler(270f, 0f, 0f)) as GameObject;
		Destroy(clone, 3f);
		GameObject clone1 = Instantiate(Resources.Load("Ring1"), new Vector3(0f, 2f, 10f), Quaternion.Euler(270f, 0f, 0f)) as GameObject;
		Destroy(clone1, 4f);
	}

	public void CallADS()
	{

	}
}
