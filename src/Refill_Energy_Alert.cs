/*
 * Shows an energy bar for the saved ZF3D_HEALTH value out of 10 and offers three ways to refill
 * it. The free option sets a reward-video flag and, after a connectivity check, asks the ad script
 * on the "SOUND" object to show the video. The food option loads the ChooseGun scene. The plus
 * option trades 10 ELITE_GOLD for a full bar.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Refill_Energy_Alert : MonoBehaviour {

	public Image EnergyBar;
	public Button FreeBTN;

	private float TempAachi0, Current_Power, Total_Power, PowerBar;
	
	private float BarMove = 0.01f;
	private int DecimalTake = 2;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		Current_Power = PlayerPrefs.GetInt("ZF3D_HEALTH");
		Total_Power = 10;
		// Uses the same eased-bar scheme as the challenge panel: 7 health gives 0.7, approached at
		// 0.01 per frame and snapped after a two-decimal match.
		PowerBar = (Current_Power*1)/Total_Power;
		if(System.Math.Round (TempAachi0,DecimalTake)==System.Math.Round (PowerBar,DecimalTake))
		{
			EnergyBar.fillAmount = TempAachi0;
			TempAachi0 = (float)System.Math.Round (PowerBar,DecimalTake);
		}
		else if(System.Math.Round (TempAachi0,DecimalTake) > System.Math.Round (PowerBar,DecimalTake))
		{
			EnergyBar.fillAmount = TempAachi0 -= BarMove;
		}
		else if(System.Math.Round (TempAachi0,DecimalTake) < System.Math.Round (PowerBar,DecimalTake))
		{
			EnergyBar.fillAmount = TempAachi0 += BarMove;
		}
	}

	public void FreeEnergy_Click()
	{
		PlayerPrefs.SetInt("CheckRewardVideo" , 1);
		StartCoroutine(FalseBTN ());
	}

	/// <summary>
	/// Keeps the button disabled for the whole wait, so repeated taps don't start parallel
	/// requests; a null error on the web request counts as being online.
	/// </summary>
	IEnumerator FalseBTN()
	{
		FreeBTN.interactable = false;
		
		WWW www = new WWW("http://google.com");
		yield return www;
		if (www.error == null)
		{
			var sound = GameObject.Find ("SOUND");
			if (sound) {
				sound.GetComponent<GoogleMobileAdsDemoScript>().Show_R ();
			}
			
		}
		else
		{
			Debug.Log("NO Internet Connection...");

			var mainCamera = GameObject.Find ("Main Camera");

			// Falls back to whichever of ChooseGun or Splash is on "Main Camera" to show the
			// no-connection notice.
			if(mainCamera.GetComponent<ChooseGun>())
			{
				mainCamera.GetComponent<ChooseGun>().NOInterNet_Open();
			}
			else if(mainCamera.GetComponent<Splash>())
			{
				mainCamera.GetComponent<Splash>().NOInterNet_Open();
			}

		}

		// The button stays disabled for 10 seconds after the check, whatever the outcome.
		yield return new WaitForSeconds (10.0f);
		FreeBTN.interactable = true;
	}

	public void EatSomeFood_Click()
	{
		var sound = GameObject.Find ("SOUND");
		if (sound) {
			sound.GetComponent<SoundManager> ().bttnSound ();
		}
		PlayerPrefs.SetInt("EatSome_Food" , 1);
		Splash.weaspoINT = 1;
		Application.LoadLevel ("ChooseGun");
	}

	public void EnergyPlusClick()
	{
		// With enough gold but an already full bar, nothing happens, not even a sound; with too
		// little gold, the handler on the camera's ChooseGun or Splash component is called
		// instead.
		if(PlayerPrefs.GetInt("ELITE_GOLD") >= 10)
		{
			if(PlayerPrefs.GetInt("ZF3D_HEALTH") < 10)
			{
				BTNSound();
				PlayerPrefs.SetInt("ELITE_GOLD",PlayerPrefs.GetInt("ELITE_GOLD") - 10);
				PlayerPrefs.SetInt("ZF3D_HEALTH",10);
			}
		}
		else
		{
			var mainCamera = GameObject.Find ("Main Camera");
			
			if(mainCamera.GetComponent<ChooseGun>())
			{
				mainCamera.GetComponent<ChooseGun>().ALAGBT();
			}
			else if(mainCamera.GetComponent<Splash>())
			{
				mainCamera.GetComponent<Splash>().GABT();
			}
		}
	}

	public void BTNSound() {
		var sound = GameObject.Find ("SOUND");
		if (sound) {
			sound.GetComponent<SoundManager> ().BTN_Click_Partical ();
		}
	}
}
