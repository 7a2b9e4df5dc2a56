/*
 * Manages a card collection where four copies of a card can be traded for currency. Start seeds
 * the counts and starting prices once. Update copies the saved counts and prices to the UI and
 * enables each exchange button at four cards. The click handlers spend the cards, pay out the
 * current price and raise that card's price.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayCard_Collection : MonoBehaviour {

	public Text[] Price_TXT;
	public Text[] Card_TXT;
	public GameObject[] ExchangeIMG;
	public GameObject[] ExchangeBTN;

	// Use this for initialization
	void Start () {
		// GetInt returns 0 for a missing key, so this block runs only on first launch; storing 100
		// marks it done.
		if(PlayerPrefs.GetInt("FirstTime_Collection") == 0)
		{
			PlayerPrefs.SetInt("Card_0", 0);
			PlayerPrefs.SetInt("Card_1", 0);
			PlayerPrefs.SetInt("Card_2", 0);
			PlayerPrefs.SetInt("Card_3", 0);
			PlayerPrefs.SetInt("Card_0_Price", 200);
			PlayerPrefs.SetInt("Card_1_Price", 3);
			PlayerPrefs.SetInt("Card_2_Price", 250);
			PlayerPrefs.SetInt("Card_3_Price", 5);
			PlayerPrefs.SetInt("FirstTime_Collection", 100);
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Price_TXT is indexed using Card_TXT's length, so it must be at least as long.
		for(int i=0; i<Card_TXT.Length; i++)
		{
			string PL_Name = "Card_"+i;
			string Price_Name = "Card_"+i+"_Price";
			Card_TXT[i].text= "x "+PlayerPrefs.GetInt(PL_Name);
			Price_TXT[i].text= "" + PlayerPrefs.GetInt(Price_Name);
		}

		for(int j=0; j<ExchangeIMG.Length; j++)
		{
			string PL_Name = "Card_"+j;
			// Four cards is the exchange cost, matching the subtraction in the click handlers;
			// ExchangeBTN must be at least as long as ExchangeIMG.
			if(PlayerPrefs.GetInt(PL_Name) >= 4)
			{
				ExchangeIMG[j].SetActive (false);
				ExchangeBTN[j].SetActive (true);
			}
			else
			{
				ExchangeIMG[j].SetActive (true);
				ExchangeBTN[j].SetActive (false);
			}
		}


	}

	/// <summary>
	/// Cards 0 and 2 pay ELITE_MONEY, and cards 1 and 3 pay ELITE_GOLD. Each trade raises the next
	/// payout: card 0 pays 200, then 250, then 300. The handlers don't check the card count; the
	/// button is hidden below four.
	/// </summary>
	public void Card_1_Click()
	{
		BTNSound();

		PlayerPrefs.SetInt("Card_0", PlayerPrefs.GetInt("Card_0")-4);
		PlayerPrefs.SetInt("ELITE_MONEY", PlayerPrefs.GetInt("ELITE_MONEY")+PlayerPrefs.GetInt("Card_0_Price"));
		PlayerPrefs.SetInt("Card_0_Price",PlayerPrefs.GetInt("Card_0_Price")+50);
		PlayerPrefs.SetInt("AHI_ExchangeCard" , 1);
	}

	public void Card_2_Click()
	{
		BTNSound();

		PlayerPrefs.SetInt("Card_1", PlayerPrefs.GetInt("Card_1")-4);
		PlayerPrefs.SetInt("ELITE_GOLD", PlayerPrefs.GetInt("ELITE_GOLD")+PlayerPrefs.GetInt("Card_1_Price"));
		PlayerPrefs.SetInt("Card_1_Price",PlayerPrefs.GetInt("Card_1_Price")+1);
		PlayerPrefs.SetInt("AHI_ExchangeCard" , 1);
	}

	public void Card_3_Click()
	{
		BTNSound();

		PlayerPrefs.SetInt("Card_2", PlayerPrefs.GetInt("Card_2")-4);
		PlayerPrefs.SetInt("ELITE_MONEY", PlayerPrefs.GetInt("ELITE_MONEY")+PlayerPrefs.GetInt("Card_2_Price"));
		PlayerPrefs.SetInt("Card_2_Price",PlayerPrefs.GetInt("Card_2_Price")+80);
		PlayerPrefs.SetInt("AHI_ExchangeCard" , 1);
	}

	public void Card_4_Click()
	{
		BTNSound();

		PlayerPrefs.SetInt("Card_3", PlayerPrefs.GetInt("Card_3")-4);
		PlayerPrefs.SetInt("ELITE_GOLD", PlayerPrefs.GetInt("ELITE_GOLD")+PlayerPrefs.GetInt("Card_3_Price"));
		PlayerPrefs.SetInt("Card_3_Price",PlayerPrefs.GetInt("Card_3_Price")+1);
		PlayerPrefs.SetInt("AHI_ExchangeCard" , 1);
	}

	public void BTNSound() {
		var sound = GameObject.Find ("SOUND");
		if (sound) {
			sound.GetComponent<SoundManager> ().BTN_Click_Partical ();
		}
	}
}
