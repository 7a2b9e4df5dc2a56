/*
 * Shows up to three equipped item slots on the play screen and spends an item when its slot button
 * is clicked. All slot and inventory state lives in PlayerPrefs: "equippeditem", "equippeditem2"
 * and "equippeditem3" each hold 0 for an empty slot or a 1-based item id. Ids 1 to 4 select the
 * counts "granade", "firstaidkit", "ammobox" and "goldbullet". Update polls these keys every frame
 * to refresh icons and counts. A click checks the count, plays a sound, decrements it, runs the
 * item's effect and locks the slot button while a coroutine fills that slot's bar over a cooldown.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ItemDisplay_PlayArea : MonoBehaviour
{

		public RawImage Item1;
		public RawImage Item2;
		public RawImage Item3;

		/// <summary>
		/// Indexed by slot id minus one, so a slot holding 3 shows EuipItem[2]; an id larger than
		/// the array length throws in Update.
		/// </summary>
		public Texture[] EuipItem;
		/// <summary>
		/// Index 0, 1 and 2 belong to slots one, two and three, matching FillBar.
		/// </summary>
		public Text[] TXT_Item;
		public Image[] FillBar;
		public Button Item1BT, Item2BT, Item3BT;
		

		/// <summary>
		/// Clears the "Grenade_Use" and "GoldBullet" flags at scene start. stopgldbullet only runs
		/// while "GoldBullet" is 0, so a flag left at 1 would keep gold bullets from ever starting.
		/// "GoldBullet" is a separate flag from the "goldbullet" count.
		/// </summary>
		void Start ()
		{
			PlayerPrefs.SetInt ("Grenade_Use", 0);
			PlayerPrefs.SetInt ("GoldBullet", 0);	
		}

		void Update ()
		{
				// A positive id shows the slot's icon, count text and fill bar; 0 or a negative
				// value hides all three.
				if (PlayerPrefs.GetInt ("equippeditem") > 0) {
						Item1.GetComponent<RawImage> ().texture = EuipItem [PlayerPrefs.GetInt ("equippeditem") - 1];

						Item1.enabled = true;
						TXT_Item [0].enabled = true;
						FillBar [0].enabled = true;
				} else {
						Item1.enabled = false;
						TXT_Item [0].enabled = false;
						FillBar [0].enabled = false;
				}

				if (PlayerPrefs.GetInt ("equippeditem2") > 0) {
						Item2.GetComponent<RawImage> ().texture = EuipItem [PlayerPrefs.GetInt ("equippeditem2") - 1];

						Item2.enabled = true;
						TXT_Item [1].enabled = true;
						FillBar [1].enabled = true;
				} else {
						Item2.enabled = false;
						TXT_Item [1].enabled = false;
						FillBar [1].enabled = false;
				}

				if (PlayerPrefs.GetInt ("equippeditem3") > 0) {
						Item3.GetComponent<RawImage> ().texture = EuipItem [PlayerPrefs.GetInt ("equippeditem3") - 1];

						Item3.enabled = true;
						TXT_Item [2].enabled = true;
						FillBar [2].enabled = true;
				} else {
						Item3.enabled = false;
						TXT_Item [2].enabled = false;
						FillBar [2].enabled = false;
				}
		
				// Only ids 1 to 4 write the count text; any other positive id leaves whatever text
				// was there before.
				if (PlayerPrefs.GetInt ("equippeditem") == 1) {
						TXT_Item [0].text = "" + PlayerPrefs.GetInt ("granade");
				}	else if (PlayerPrefs.GetInt ("equippeditem") == 2) {
						TXT_Item [0].text = "" + PlayerPrefs.GetInt ("firstaidkit");
				}	else if (PlayerPrefs.GetInt ("equippeditem") == 3) {
						TXT_Item [0].text = "" + PlayerPrefs.GetInt ("ammobox");
				}	else if (PlayerPrefs.GetInt ("equippeditem") == 4) {
						TXT_Item [0].text = "" + PlayerPrefs.GetInt ("goldbullet");
				}
		
				if (PlayerPrefs.GetInt ("equippeditem2") == 1) {
						TXT_Item [1].text = "" + PlayerPrefs.GetInt ("granade");
				}	else if (PlayerPrefs.GetInt ("equippeditem2") == 2) {
						TXT_Item [1].text = "" + PlayerPrefs.GetInt ("firstaidkit");
				}	else if (PlayerPrefs.GetInt ("equippeditem2") == 3) {
						TXT_Item [1].text = "" + PlayerPrefs.GetInt ("ammobox");
				}	else if (PlayerPrefs.GetInt ("equippeditem2") == 4) {
						TXT_Item [1].text = "" + PlayerPrefs.GetInt ("goldbullet");
				}

				if (PlayerPrefs.GetInt ("equippeditem3") == 1) {
						TXT_Item [2].text = "" + PlayerPrefs.GetInt ("granade");
				}	else if (PlayerPrefs.GetInt ("equippeditem3") == 2) {
						TXT_Item [2].text = "" + PlayerPrefs.GetInt ("firstaidkit");
				}	else if (PlayerPrefs.GetInt ("equippeditem3") == 3) {
						TXT_Item [2].text = "" + PlayerPrefs.GetInt ("ammobox");
				}	else if (PlayerPrefs.GetInt ("equippeditem3") == 4) {
						TXT_Item [2].text = "" + PlayerPrefs.GetInt ("goldbullet");
				}
		}

		/// <summary>
		/// Each branch needs a count above zero, and the first aid kit also needs Board_sc.health
		/// above zero. The count is decremented before the effect runs, and the button stays
		/// non-interactable until UseItem_1 re-enables it.
		/// </summary>
		public void Item1_Click ()
		{
				if (PlayerPrefs.GetInt ("equippeditem") == 1) {
						if (PlayerPrefs.GetInt ("granade") > 0) {
								BTNSound ();
								PlayerPrefs.SetInt ("granade", PlayerPrefs.GetInt ("granade") - 1);
								
								Granade ();
								Item1BT.interactable = false;
								StartCoroutine ("UseItem_1");
						}	
				}	else if (PlayerPrefs.GetInt ("equippeditem") == 2) {
						if (PlayerPrefs.GetInt ("firstaidkit") > 0 && Board_sc.health > 0) {
								BTNSound ();
								PlayerPrefs.SetInt ("firstaidkit", PlayerPrefs.GetInt ("firstaidkit") - 1);
								FirstAIDKit ();
								Item1BT.interactable = false;
								StartCoroutine ("UseItem_1");
						}	
				}	else if (PlayerPrefs.GetInt ("equippeditem") == 3) {
						if (PlayerPrefs.GetInt ("ammobox") > 0) {
								BTNSound ();
								PlayerPrefs.SetInt ("ammobox", PlayerPrefs.GetInt ("ammobox") - 1);
								AmoBox ();
								Item1BT.interactable = false;
								StartCoroutine ("UseItem_1");
						}
				} else if (PlayerPrefs.GetInt ("equippeditem") == 4) {
						if (PlayerPrefs.GetInt ("goldbullet") > 0) {
								BTNSound ();
								PlayerPrefs.SetInt ("goldbullet", PlayerPrefs.GetInt ("goldbullet") - 1);
								GoldBullet ();
								Item1BT.interactable = false;
								StartCoroutine ("UseItem_1");
						}
				}	
		}
	
		/// <summary>
		/// Same flow as Item1_Click, driven by "equippeditem2" and using the second button, bar and
		/// cooldown.
		/// </summary>
		public void Item2_Click ()
		{
				if (PlayerPrefs.GetInt ("equippeditem2") == 1) {
						if (PlayerPrefs.GetInt ("granade") > 0) {
								BTNSound ();
								PlayerPrefs.SetInt ("granade", PlayerPrefs.GetInt ("granade") - 1);
								Granade ();
								Item2BT.interactable = false;
								StartCoroutine ("UseItem_2");
						}	
				}	else if (PlayerPrefs.GetInt ("equippeditem2") == 2) {
						if (PlayerPrefs.GetInt ("firstaidkit") > 0 && Board_sc.health > 0) {
								BTNSound ();
								PlayerPrefs.SetInt ("firstaidkit", PlayerPrefs.GetInt ("firstaidkit") - 1);
								FirstAIDKit ();
								Item2BT.interactable = false;
								StartCoroutine ("UseItem_2");
						}	
				}	else if (PlayerPrefs.GetInt ("equippeditem2") == 3) {
						if (PlayerPrefs.GetInt ("ammobox") > 0) {
								BTNSound ();
								PlayerPrefs.SetInt ("ammobox", PlayerPrefs.GetInt ("ammobox") - 1);
								AmoBox ();
								Item2BT.interactable = false;
								StartCoroutine ("UseItem_2");
						}
				} else if (PlayerPrefs.GetInt ("equippeditem2") == 4) {
						if (PlayerPrefs.GetInt ("goldbullet") > 0) {
								BTNSound ();
								PlayerPrefs.SetInt ("goldbullet", PlayerPrefs.GetInt ("goldbullet") - 1);
								GoldBullet ();
								Item2BT.interactable = false;
								StartCoroutine ("UseItem_2");
						}
				}	
		}
	
		/// <summary>
		/// Same flow as Item1_Click, driven by "equippeditem3" and using the third button, bar and
		/// cooldown.
		/// </summary>
		public void Item3_Click ()
		{		
				if (PlayerPrefs.GetInt ("equippeditem3") == 1) {
						if (PlayerPrefs.GetInt ("granade") > 0) {
								BTNSound ();
								PlayerPrefs.SetInt ("granade", PlayerPrefs.GetInt ("granade") - 1);
								Granade ();
								Item3BT.interactable = false;
								StartCoroutine ("UseItem_3");	
						}	
				}	else if (PlayerPrefs.GetInt ("equippeditem3") == 2) {
						if (PlayerPrefs.GetInt ("firstaidkit") > 0 && Board_sc.health > 0) {
								BTNSound ();
								PlayerPrefs.SetInt ("firstaidkit", PlayerPrefs.GetInt ("firstaidkit") - 1);
								FirstAIDKit ();
								Item3BT.interactable = false;
								StartCoroutine ("UseItem_3");
						}	
				}	else if (PlayerPrefs.GetInt ("equippeditem3") == 3) {
						if (PlayerPrefs.GetInt ("ammobox") > 0) {
								BTNSound ();
								PlayerPrefs.SetInt ("ammobox", PlayerPrefs.GetInt ("ammobox") - 1);
								AmoBox ();
								Item3BT.interactable = false;
								StartCoroutine ("UseItem_3");	
						}
				} else if (PlayerPrefs.GetInt ("equippeditem3") == 4) {
						if (PlayerPrefs.GetInt ("goldbullet") > 0) {
								BTNSound ();
								PlayerPrefs.SetInt ("goldbullet", PlayerPrefs.GetInt ("goldbullet") - 1);
								GoldBullet ();
								Item3BT.interactable = false;
								StartCoroutine ("UseItem_3");
						}
				}	
		}

		/// <summary>
		/// Counts 0.1-second ticks of slot one's cooldown; it is reset to 0 when the cooldown ends.
		/// </summary>
		float FalseTime1;
		
		/// <summary>
		/// Every 0.1 seconds adds one tick and sets the bar to ticks/150. For example, 75 ticks
		/// gives a fill of 0.5, and at 150 ticks (about 15 seconds) the fill reaches 1, the counter
		/// returns to 0 and the button becomes interactable again.
		/// </summary>
		IEnumerator UseItem_1 ()
		{  
				while (true) {  
			
						yield return new WaitForSeconds (0.1f); 
					  FalseTime1 = FalseTime1 + 1;	
			
						FillBar [0].fillAmount = FalseTime1 / 150;
						if (FalseTime1 >= 150) {  
				
								StopCoroutine ("UseItem_1");
								FalseTime1 = 0;
					Item1BT.interactable = true;
						} 
				}  
		}
	
		float FalseTime2;
		
		/// <summary>
		/// Same cooldown as UseItem_1 for slot two, using FalseTime2, FillBar[1] and Item2BT.
		/// </summary>
		IEnumerator UseItem_2 ()
		{  
				while (true) {  
			
						yield return new WaitForSeconds (0.1f); 
					  FalseTime2 = FalseTime2 + 1;	
			
						FillBar [1].fillAmount = FalseTime2 / 150;
						if (FalseTime2 >= 150) {  
				
								StopCoroutine ("UseItem_2");
								FalseTime2 = 0;
					Item2BT.interactable = true;
						} 
				}  
		}
	
		float FalseTime3;
	
		/// <summary>
		/// Same cooldown as UseItem_1 for slot three, using FalseTime3, FillBar[2] and Item3BT.
		/// </summary>
		IEnumerator UseItem_3 ()
		{  
				while (true) {  
			
						yield return new WaitForSeconds (0.1f); 
					  FalseTime3 = FalseTime3 + 1;	
			
						FillBar [2].fillAmount = FalseTime3 / 150;
						if (FalseTime3 >= 150) {  
				
								StopCoroutine ("UseItem_3");
								FalseTime3 = 0;
					Item3BT.interactable = true;
						} 
				}  
		}

		/// <summary>
		/// Sets the "Grenade_Use" flag, then asks the PlayArea on the object named "Main Camera" to
		/// fire a bomb. If no such object exists, the flag is still set and nothing fires.
		/// </summary>
		void Granade ()
		{
				PlayerPrefs.SetInt ("Grenade_Use", 1);

				GameObject sc_obj = GameObject.Find ("Main Camera");
				if (sc_obj) {
						PlayArea sc = sc_obj.GetComponent<PlayArea> ();
						sc.bomb_fire_click ();
				}
		}

		/// <summary>
		/// During the first-time demo this records that the medical kit was used, and it moves
		/// "DemoTask" from 8 to 9 only when it is exactly 8. "MainPlayer" is looked up with no null
		/// check before its health is raised.
		/// </summary>
		void FirstAIDKit ()
		{

			if(PlayerPrefs.GetInt("FirstTimeDemo")==1){
				PlayerPrefs.SetInt("AHI_UseMedicalKit",1);
			}
			if(PlayerPrefs.GetInt("DemoTask")==8){
				PlayerPrefs.SetInt("DemoTask",9);
			}

				GameObject sc_obj = GameObject.Find ("MainPlayer");
				playerhealth sc = sc_obj.GetComponent<playerhealth> ();
				sc.Health_Increase ();
				StartCoroutine ("Inje_Ani");
		}
	
		/// <summary>
		/// Marks the injection as playing on PlayerGunDisplay and disables the fire button for two
		/// seconds, then restores both.
		/// </summary>
		IEnumerator Inje_Ani ()
		{
				PlayerGunDisplay.Injection = true;
		fire_bt.interactable = false;
				yield return new WaitForSeconds (2);
				PlayerGunDisplay.Injection = false;
		fire_bt.interactable = true;
		}
	
		void AmoBox ()
		{
				// While an ammo box boost is active, a new one is not started, so a second use
				// does not restart or extend the 15 seconds; the click handler has already taken
				// the item.
				if (!RUN_bullet_New.ammobox) {  
						StartCoroutine ("stopAmoBox");
				}
		}
	
		/// <summary>
		/// The ammo box boost lasts 15 seconds and shares the effect object with gold bullets, which
		/// keep it shown while they run.
		/// </summary>
		IEnumerator stopAmoBox ()
		{  
				// The flag is set before the wait so AmoBox and stopgldbullet see the boost as
				// running for the whole 15 seconds.
				RUN_bullet_New.ammobox = true;
		GoldBullet_Effect.SetActive (true);
				yield return new WaitForSeconds (15);
		GoldBullet_Effect.SetActive (PlayerPrefs.GetInt ("GoldBullet") == 1);
				RUN_bullet_New.ammobox = false;
		}
	
		void GoldBullet ()
		{
				StartCoroutine ("stopgldbullet");
		}
	
		IEnumerator stopgldbullet ()
		{  
				// Runs only when no gold bullet run is active, so using another gold bullet during
				// a run does nothing beyond spending it.
				if (PlayerPrefs.GetInt ("GoldBullet") == 0) {
						PlayerPrefs.SetInt ("GoldBullet", 1); 
						GoldBullet_Effect.SetActive (true); 
						yield return new WaitForSeconds (15);
						// Keeps the effect visible if an ammo box boost is still running when the
						// gold bullets end.
						GoldBullet_Effect.SetActive (RUN_bullet_New.ammobox);
						PlayerPrefs.SetInt ("GoldBullet", 0); 
				}
		}
		/// <summary>
		/// Shared visual toggled by both stopAmoBox and stopgldbullet; each leaves it on while the
		/// other is still running.
		/// </summary>
		public GameObject GoldBullet_Effect;
		/// <summary>
		/// Disabled for the two seconds of the injection started by a first aid kit.
		/// </summary>
		public Button fire_bt;
		/// <summary>
		/// Plays the click sound through the SoundManager on the object named "SOUND"; if that
		/// object is absent, no sound plays.
		/// </summary>
		public void BTNSound ()
		{
				GameObject sc_obj = GameObject.Find ("SOUND");
				if (sc_obj) {
						SoundManager sc = sc_obj.GetComponent<SoundManager> ();
						sc.bttnSound ();
				}
				
		} 
}
