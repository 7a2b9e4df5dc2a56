/*
 * Turns shop button clicks into purchase calls on an InAppRequest component found on the object
 * named "SOUND", and does nothing when that object is absent. The package buttons first check a
 * per-package PlayerPrefs flag, and when it equals 1 they open an already-purchased panel through
 * whichever of ChooseGun or Splash sits on "Main Camera" instead of buying again. The free-reward
 * buttons store a reward code in PlayerPrefs and then run FalseBTN. FalseBTN locks FreeBTN, tests
 * the connection with a web request, shows a rewarded ad or a no-internet panel, and unlocks the
 * button ten seconds later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class CallInAppClick : MonoBehaviour
{

	/// <summary>
	/// Set non-interactable while FalseBTN runs, so repeated clicks cannot start overlapping
	/// connection checks; it must be assigned in the Inspector.
	/// </summary>
	public Button FreeBTN;
	
	void Start ()
	{
	
	}
	
	void Update ()
	{
	
	}

	//Gold
	public void Gold_bt1()
	{
		// Looked up by name on every click, so these handlers work in any scene that holds a
		// "SOUND" object carrying InAppRequest.
		GameObject obj = GameObject.Find("SOUND");
		if(obj)
		{
			obj.GetComponent<InAppRequest>().Buy_30_Gold();
		}
	}
	public void Gold_bt2()
	{
		GameObject obj = GameObject.Find("SOUND");
		if(obj)
		{
			obj.GetComponent<InAppRequest>().Buy_80_Gold();
		}
	}
	public void Gold_bt3()
	{
		GameObject obj = GameObject.Find("SOUND");
		if(obj)
		{
			obj.GetComponent<InAppRequest>().Buy_170_Gold();
		}
	}
	public void Gold_bt4()
	{
		GameObject obj = GameObject.Find("SOUND");
		if(obj)
		{
			obj.GetComponent<InAppRequest>().Buy_350_Gold();
		}
	}
	public void Gold_bt5()
	{
		GameObject obj = GameObject.Find("SOUND");
		if(obj)
		{
			obj.GetComponent<InAppRequest>().Buy_950_Gold();
		}
	}
	public void Gold_bt6()
	{
		GameObject obj = GameObject.Find("SOUND");
		if(obj)
		{
			obj.GetComponent<InAppRequest>().Buy_2200_Gold();
		}
	}

	//Money
	public void Money_bt1()
	{
		GameObject obj = GameObject.Find("SOUND");
		if(obj)
		{
			obj.GetComponent<InAppRequest>().Buy_3000_Money();
		}
	}
	public void Money_bt2()
	{
		GameObject obj = GameObject.Find("SOUND");
		if(obj)
		{
			obj.GetComponent<InAppRequest>().Buy_8000_Money();
		}
	}
	public void Money_bt3()
	{
		GameObject obj = GameObject.Find("SOUND");
		if(obj)
		{
			obj.GetComponent<InAppRequest>().Buy_18000_Money();
		}
	}
	public void Money_bt4()
	{
		GameObject obj = GameObject.Find("SOUND");
		if(obj)
		{
			obj.GetComponent<InAppRequest>().Buy_38000_Money();
		}
	}
	public void Money_bt5()
	{
		GameObject obj = GameObject.Find("SOUND");
		if(obj)
		{
			obj.GetComponent<InAppRequest>().Buy_100000_Money();
		}
	}
	public void Money_bt6()
	{
		GameObject obj = GameObject.Find("SOUND");
		if(obj)
		{
			obj.GetComponent<InAppRequest>().Buy_210000_Money();
		}
	}

	public void pkg_bt1_1Doller()
	{
		GameObject obj = GameObject.Find("SOUND");
		if(obj)
		{
			// PlayerPrefs.GetInt returns 0 for a missing key, so a package that was never flagged
			// goes to the purchase branch.
			if(PlayerPrefs.GetInt("FirstTime_PKG1") == 1)
			{
				GameObject obj1 = GameObject.Find("Main Camera");
				// ChooseGun is checked before Splash; if the camera has neither component, the
				// click does nothing.
				if(obj1.GetComponent<ChooseGun>())
				{
					obj1.GetComponent<ChooseGun>().AL_Purchased_Open();
				}
				else if(obj1.GetComponent<Splash>())
				{
					obj1.GetComponent<Splash>().AL_Purchased_Open();
				}
			}
			else
			{
				obj.GetComponent<InAppRequest>().Buy_1Dollar_Pkg();
			}
		}
	}

	public void pkg_bt2_4Doller()
	{
		GameObject obj = GameObject.Find("SOUND");
		if(obj)
		{
			if(PlayerPrefs.GetInt("FirstTime_PKG2") == 1)
			{
				GameObject obj1 = GameObject.Find("Main Camera");
				if(obj1.GetComponent<ChooseGun>())
				{
					obj1.GetComponent<ChooseGun>().AL_Purchased_Open();
				}
				else if(obj1.GetComponent<Splash>())
				{
					obj1.GetComponent<Splash>().AL_Purchased_Open();
				}
			}
			else
			{
				obj.GetComponent<InAppRequest>().Buy_4Dollar_Pkg();
			}		
		}
	}

	public void pkg_bt3_7Doller()
	{
		GameObject obj = GameObject.Find("SOUND");
		if(obj)
		{
			if(PlayerPrefs.GetInt("FirstTime_PKG3") == 1)
			{
				GameObject obj1 = GameObject.Find("Main Camera");
				if(obj1.GetComponent<ChooseGun>())
				{
					obj1.GetComponent<ChooseGun>().AL_Purchased_Open();
				}
				else if(obj1.GetComponent<Splash>())
				{
					obj1.GetComponent<Splash>().AL_Purchased_Open();
				}
			}
			else
			{
				obj.GetComponent<InAppRequest>().Buy_7Dollar_Pkg();
			}
		}
	}

	public void pkg_bt4_10Doller()
	{
		GameObject obj = GameObject.Find("SOUND");
		if(obj)
		{
			if(PlayerPrefs.GetInt("FirstTime_PKG4") == 1)
			{
				GameObject obj1 = GameObject.Find("Main Camera");
				if(obj1.GetComponent<ChooseGun>())
				{
					obj1.GetComponent<ChooseGun>().AL_Purchased_Open();
				}
				else if(obj1.GetComponent<Splash>())
				{
					obj1.GetComponent<Splash>().AL_Purchased_Open();
				}
			}
			else
			{
				obj.GetComponent<InAppRequest>().Buy_10Dollar_Pkg();
			}
		}
	}

	public void FreeMoney_Click()
	{
		// The code 2 here and 3 in FreeGold_Click tell the two reward buttons apart; it is written
		// before the coroutine starts, so it is already stored by the time the ad is shown.
		PlayerPrefs.SetInt("CheckRewardVideo",2);
		// Started by name, so renaming FalseBTN breaks this call without a compile error.
		StartCoroutine("FalseBTN");
	}

	public void FreeGold_Click()
	{
		PlayerPrefs.SetInt("CheckRewardVideo",3);
		StartCoroutine("FalseBTN");
	}

	IEnumerator FalseBTN()
	{
		FreeBTN.interactable = false;

		// The request only tests reachability; its body is ignored and only its error field is
		// read.
		WWW www = new WWW("http://google.com");
		yield return www;

		if(www.error == null)  
		{
			GameObject obj = GameObject.Find("SOUND");
			if(obj)
			{
				obj.GetComponent<GoogleMobileAdsDemoScript>().Show_R();
			}         
		}   
		else
		{
			Debug.Log("NO Internet Connection...");
			GameObject obj1 = GameObject.Find("Main Camera");
			if(obj1.GetComponent<ChooseGun>())
			{
				obj1.GetComponent<ChooseGun>().NOInterNet_Open();
			}
			else if(obj1.GetComponent<Splash>())
			{
				obj1.GetComponent<Splash>().NOInterNet_Open();
			}
		}		

		// The wait runs on both branches, so the button also stays locked for ten seconds after a
		// failed connection test.
		yield return new WaitForSeconds(10f);
		FreeBTN.interactable = true;
	}
}
