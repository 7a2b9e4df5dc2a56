/*
 * Drives a panel of six progress challenges from saved counters, recomputing everything each
 * frame. Update reads mission, upgrade, kill and play-time totals from PlayerPrefs and turns each
 * into a target fraction. It then eases each fill bar toward its target by a fixed step per frame.
 * The bar fills set the "n/N" labels and decide, per challenge, whether to show the locked image,
 * the claim button or the completed image. Each Receive_Click handler marks a challenge claimed
 * and adds its reward, and the next Update switches that row to its completed state.
 */
using UnityEngine;
using UnityEngine.UI;
public class Daily_Challanges : MonoBehaviour {

	/// <summary>
	/// These five arrays are indexed together by challenge number 0–5, so each must hold at least
	/// as many entries as Daily_FillBar, which the final loop walks.
	/// </summary>
	public Image[] Daily_FillBar;
	public Text[] Daily_BarTEXT;
	public GameObject[] Daily_ReceiveIMG;
	public GameObject[] Daily_ReceiveBTN;
	public GameObject[] Daily_CompleteIMG;
	/// <summary>
	/// TempAachi1 to TempAachi6 hold each bar's animated value; they start at 0, so bars climb from
	/// empty after the component loads.
	/// </summary>
	private float PowerBar, TempAachi1, TempAachi2, TempAachi3, TempAachi4, TempAachi5, TempAachi6;
	private float PowerBar1, PowerBar2, PowerBar3, PowerBar4, PowerBar5, PowerBar6;

	/// <summary>
	/// Step added or removed per frame; for example, a bar heading from 0 to 0.33 needs about 33
	/// frames.
	/// </summary>
	private float BarMove = 0.01f;
	/// <summary>
	/// Decimal places used when comparing the animated and target values, so drift from repeated
	/// 0.01 float steps still lands on equality.
	/// </summary>
	private int DecimalTake = 2;
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		float MissionCompleted = PlayerPrefs.GetInt("CompleteMission");
		float GunUpgrade = PlayerPrefs.GetInt("GunUpgradeTime");
		float TotalKills = PlayerPrefs.GetInt("TotalKillEnemy");
		float PlayTime = PlayerPrefs.GetInt("PlayGameTime");

		// Each target is count divided by goal: for example, 2 gun upgrades give 2/3 ≈ 0.667.
		// Targets above 1 are possible and keep the animated value climbing past 1.
		PowerBar1 = (MissionCompleted * 1) / 1;
		PowerBar2 = (GunUpgrade * 1) / 3;
		PowerBar3 = (MissionCompleted * 1) / 3;
		PowerBar4 = (TotalKills * 1) / 20;
		PowerBar5 = (PlayTime * 1) / 1200;
		PowerBar6 = (MissionCompleted * 1) / 6;

		// At the target, the fill shows the current animated value first and only then snaps it to
		// the rounded target, so the exact value appears on the next frame; this snap is what lets
		// a full bar reach fillAmount exactly 1 for the claim check below.
		if(System.Math.Round (TempAachi1,DecimalTake)==System.Math.Round (PowerBar1,DecimalTake))
		{
			Daily_FillBar[0].fillAmount = TempAachi1;
			TempAachi1 = (float)System.Math.Round (PowerBar1,DecimalTake);
		}
		else if(System.Math.Round (TempAachi1,DecimalTake) > System.Math.Round (PowerBar1,DecimalTake))
		{
			Daily_FillBar[0].fillAmount = TempAachi1 -= BarMove;
		}
		else if(System.Math.Round (TempAachi1,DecimalTake) < System.Math.Round (PowerBar1,DecimalTake))
		{
			Daily_FillBar[0].fillAmount = TempAachi1 += BarMove;
		}

		if(System.Math.Round (TempAachi2,DecimalTake)==System.Math.Round (PowerBar2,DecimalTake))
		{
			Daily_FillBar[1].fillAmount = TempAachi2;
			TempAachi2 = (float)System.Math.Round (PowerBar2,DecimalTake);
		}
		else if(System.Math.Round (TempAachi2,DecimalTake) > System.Math.Round (PowerBar2,DecimalTake))
		{
			Daily_FillBar[1].fillAmount = TempAachi2 -= BarMove;
		}
		else if(System.Math.Round (TempAachi2,DecimalTake) < System.Math.Round (PowerBar2,DecimalTake))
		{
			Daily_FillBar[1].fillAmount = TempAachi2 += BarMove;
		}

		if(System.Math.Round (TempAachi3,DecimalTake)==System.Math.Round (PowerBar3,DecimalTake))
		{
			Daily_FillBar[2].fillAmount = TempAachi3;
			TempAachi3 = (float)System.Math.Round (PowerBar3,DecimalTake);
		}
		else if(System.Math.Round (TempAachi3,DecimalTake) > System.Math.Round (PowerBar3,DecimalTake))
		{
			Daily_FillBar[2].fillAmount = TempAachi3 -= BarMove;
		}
		else if(System.Math.Round (TempAachi3,DecimalTake) < System.Math.Round (PowerBar3,DecimalTake))
		{
			Daily_FillBar[2].fillAmount = TempAachi3 += BarMove;
		}

		if(System.Math.Round (TempAachi4,DecimalTake)==System.Math.Round (PowerBar4,DecimalTake))
		{
			Daily_FillBar[3].fillAmount = TempAachi4;
			TempAachi4 = (float)System.Math.Round (PowerBar4,DecimalTake);
		}
		else if(System.Math.Round (TempAachi4,DecimalTake) > System.Math.Round (PowerBar4,DecimalTake))
		{
			Daily_FillBar[3].fillAmount = TempAachi4 -= BarMove;
		}
		else if(System.Math.Round (TempAachi4,DecimalTake) < System.Math.Round (PowerBar4,DecimalTake))
		{
			Daily_FillBar[3].fillAmount = TempAachi4 += BarMove;
		}

		if(System.Math.Round (TempAachi5,DecimalTake)==System.Math.Round (PowerBar5,DecimalTake))
		{
			Daily_FillBar[4].fillAmount = TempAachi5;
			TempAachi5 = (float)System.Math.Round (PowerBar5,DecimalTake);
		}
		else if(System.Math.Round (TempAachi5,DecimalTake) > System.Math.Round (PowerBar5,DecimalTake))
		{
			Daily_FillBar[4].fillAmount = TempAachi5 -= BarMove;
		}
		else if(System.Math.Round (TempAachi5,DecimalTake) < System.Math.Round (PowerBar5,DecimalTake))
		{
			Daily_FillBar[4].fillAmount = TempAachi5 += BarMove;
		}

		if(System.Math.Round (TempAachi6,DecimalTake)==System.Math.Round (PowerBar6,DecimalTake))
		{
			Daily_FillBar[5].fillAmount = TempAachi6;
			TempAachi6 = (float)System.Math.Round (PowerBar6,DecimalTake);
		}
		else if(System.Math.Round (TempAachi6,DecimalTake) > System.Math.Round (PowerBar6,DecimalTake))
		{
			Daily_FillBar[5].fillAmount = TempAachi6 -= BarMove;
		}
		else if(System.Math.Round (TempAachi6,DecimalTake) < System.Math.Round (PowerBar6,DecimalTake))
		{
			Daily_FillBar[5].fillAmount = TempAachi6 += BarMove;
		}

		// Labels are built from the displayed fill, not the raw counter, so they count up with the
		// animation; ToString("0") rounds, so 0.33 * 3 = 0.99 shows "1/3".
		float b1 = Daily_FillBar[0].fillAmount * 1;
		float b2 = Daily_FillBar[1].fillAmount * 3;
		float b3 = Daily_FillBar[2].fillAmount * 3;
		float b4 = Daily_FillBar[3].fillAmount * 20;
		float b5 = Daily_FillBar[4].fillAmount * 20;
		float b6 = Daily_FillBar[5].fillAmount * 6;

		Daily_BarTEXT[0].text = b1.ToString("0") + "/1";
		Daily_BarTEXT[1].text = b2.ToString("0") + "/3";
		Daily_BarTEXT[2].text = b3.ToString("0") + "/3";
		Daily_BarTEXT[3].text = b4.ToString("0") + "/20";
		Daily_BarTEXT[4].text = b5.ToString("0") + "/20";
		Daily_BarTEXT[5].text = b6.ToString("0") + "/6";

		// A stored 1 under Challange_i_Complete takes priority over the bar state, so a claimed
		// row stays completed even if the counters later drop.
		for(int i=0;i<Daily_FillBar.Length;i++)
		{
			string PL_Name = "Challange_"+i+"_Complete";
			if(PlayerPrefs.GetInt (PL_Name) == 1)
			{
				Daily_ReceiveBTN[i].SetActive (false);
				Daily_ReceiveIMG[i].SetActive (false);
				Daily_CompleteIMG[i].SetActive (true);
			}
			else
			{
				// The comparison is exact: the claim button appears only once the displayed fill
				// is exactly 1. Unity's Image clamps fillAmount to 0–1, so a target that
				// overshoots still shows a full bar.
				if(Daily_FillBar[i].fillAmount == 1)
				{
					Daily_ReceiveBTN[i].SetActive (true);
					Daily_ReceiveIMG[i].SetActive (false);
				}
				else
				{
					Daily_ReceiveBTN[i].SetActive (false);
					Daily_ReceiveIMG[i].SetActive (true);
				}
				Daily_CompleteIMG[i].SetActive (false);
			}
		}
	}

	/// <summary>
	/// Rewards grow by challenge: 50, 100, 200, 350 and 500 ELITE_MONEY for the first five, and 3
	/// ELITE_GOLD for the last. Nothing here checks that the bar is full or the flag unset; the
	/// button is only visible in that state.
	/// </summary>
	public void Receive_Click1()
	{
		BTNSound ();
		PlayerPrefs.SetInt("Challange_0_Complete",1);
		PlayerPrefs.SetInt("ELITE_MONEY",PlayerPrefs.GetInt("ELITE_MONEY")+50);
	}

	public void Receive_Click2()
	{
		BTNSound ();
		PlayerPrefs.SetInt("Challange_1_Complete",1);
		PlayerPrefs.SetInt("ELITE_MONEY",PlayerPrefs.GetInt("ELITE_MONEY")+100);
	}

	public void Receive_Click3()
	{
		BTNSound ();
		PlayerPrefs.SetInt("Challange_2_Complete",1);
		PlayerPrefs.SetInt("ELITE_MONEY",PlayerPrefs.GetInt("ELITE_MONEY")+200);
	}

	public void Receive_Click4()
	{
		BTNSound ();
		PlayerPrefs.SetInt("Challange_3_Complete",1);
		PlayerPrefs.SetInt("ELITE_MONEY",PlayerPrefs.GetInt("ELITE_MONEY")+350);
	}

	public void Receive_Click5()
	{
		BTNSound ();
		PlayerPrefs.SetInt("Challange_4_Complete",1);
		PlayerPrefs.SetInt("ELITE_MONEY",PlayerPrefs.GetInt("ELITE_MONEY")+500);
	}

	public void Receive_Click6()
	{
		BTNSound ();
		PlayerPrefs.SetInt("Challange_5_Complete",1);
		PlayerPrefs.SetInt("ELITE_GOLD",PlayerPrefs.GetInt("ELITE_GOLD")+3);
	}

	/// <summary>
	/// Plays the click effect through the SoundManager on the object named "SOUND", and does
	/// nothing when no such object exists.
	/// </summary>
	public void BTNSound() {
		var Asi1 = GameObject.Find ("SOUND");
		if (Asi1) {
			Asi1.GetComponent<SoundManager> ().BTN_Click_Partical ();
		}
	}
}
