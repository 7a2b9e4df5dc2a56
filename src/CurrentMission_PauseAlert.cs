/*
 * Builds the mission briefing panel when the object starts: it fills the level heading, two
 * objective lines and the reward amount for the current level, shows a reward card image, and puts
 * one random hint in a text field. All inputs come from PlayerPrefs: "CurrentLevel" picks the
 * objectives and the reward, and "CurrentCardReward" picks the card texture. For levels 1 to 80,
 * SetMissionTarget also writes the level's reward back to PlayerPrefs under "LevelReward", so the
 * value is kept beyond this panel. Start runs the level setup, then the card, then the hint, and
 * Update does nothing.
 */
using UnityEngine;
using UnityEngine.UI;
public class CurrentMission_PauseAlert : MonoBehaviour {

	/// <summary>
	/// Text slots filled by SetMissionTarget: element 0 gets the "LEVEL n" heading, 1 and 2 get the
	/// level's two objectives, and 3 gets the reward as "+n". Index 0 is written for any level
	/// value. For levels 1 to 80, indexes up to 3 are written, so the array needs at least four
	/// elements or Unity throws an IndexOutOfRangeException.
	/// </summary>
	public Text[] Level_Text;
	/// <summary>
	/// Image that shows the reward card. DisplayCardReward takes the RawImage from this object's
	/// GameObject and sets its texture from Give_Card.
	/// </summary>
	public RawImage Card;
	/// <summary>
	/// Card textures indexed directly by the stored "CurrentCardReward" value. Element 0 is shown
	/// when that key has never been saved, because GetInt then returns 0.
	/// </summary>
	public  Texture[] Give_Card;
	/// <summary>
	/// Receives one randomly chosen hint sentence each time Start runs. It is not touched anywhere
	/// else in this class.
	/// </summary>
	public Text displyyyy_tx;

	// Use this for initialization
	void Start () {
	
		// Level setup runs first and stores "LevelReward". If this call or the card lookup throws,
		// for example on a short array, Start stops there and the hint text below is never set.
		SetMissionTarget();
		DisplayCardReward();

		// The int overload of Random.Range excludes its upper bound, so this returns 0 to 12 with
		// equal chance. Cases 0 and 1 share the same sentence, so that hint comes up about 2 times
		// in 13, and every other listed sentence about 1 time in 13.
		switch(Random.Range(0,13)){

		case 0:

			// Same text as case 1. Together the two cases double the weight of this hint compared
			// with each of the others.
			displyyyy_tx.text = "Kill All Terrorist..";

			break;
			
		case 1:

			displyyyy_tx.text = "Kill All Terrorist..";

			break;
			
		case 2:
			
			displyyyy_tx.text = "Upgrade Gun and Make Your Gun PowerFull..";
			
			break;
			
		case 3:
			
			displyyyy_tx.text = "Use Medicle kit , Bomb , Ammo Box , Diamond Bullet & Kill all Terrorist..";
			
			break;
			
		case 4:
			
			displyyyy_tx.text = "Save Your Energy..";
			
			break;
			
		case 5:
			
			displyyyy_tx.text = "Accept Challenge and Get Reward..";
			
			break;
			
		case 6:
			
			displyyyy_tx.text = "Get Daily Reward…";
			
			break;
			
		case 7:
			
			displyyyy_tx.text = "Complete The Current Mission and Challenge new Boss….";
			
			break;
			
		case 8:
			
			displyyyy_tx.text = "Purchase New Gun’s & kill the Drone…";
			
			break;
			
		case 9:
			
			displyyyy_tx.text = "Use Sniper &  Kill All Terrorist..";
			
			break;
			
		case 10:
			
			displyyyy_tx.text = "Invite Your Friend And Challenge Him..";
			
			break;
			
		case 11:
			
			displyyyy_tx.text = "Exchange Card And Get Money / Gold ….";
			
			break;
			
		case 12:
			
			displyyyy_tx.text = "Purchase Combo Package and Get PowerFull Gun… ";
			
			break;
			
		case 13:
			
			displyyyy_tx.text = "Purchase Combo Package and Get PowerFull Gun… ";
			
			break;
			
		}

	}
	
	// Update is called once per frame
	void Update () {
	}

	void DisplayCardReward(){
		// GetInt returns 0 when the key is missing, so a player with no saved card reward sees
		// Give_Card[0]. A stored value that is negative or not below Give_Card.Length makes the
		// next line throw.
		int cardReward = PlayerPrefs.GetInt ("CurrentCardReward");
		// GetComponent<RawImage>() is called on Card's GameObject rather than using Card itself,
		// so it returns the first RawImage on that object. The texture goes there. A value of 2,
		// for example, shows Give_Card[2].
		Card.GetComponent<RawImage>().texture = Give_Card[cardReward];
	}
	 
	/// <summary>
	/// Maps the stored level number to its display text and reward through one hard-coded branch
	/// per level from 1 to 80. Each matched branch saves the reward to PlayerPrefs and then prints
	/// the saved value. For a level outside 1 to 80, including 0 when the key is missing, only the
	/// heading is set: the objective and reward texts keep whatever they held, and "LevelReward"
	/// keeps its previous stored value.
	/// </summary>
	void SetMissionTarget(){

		// The loop index is never used inside the body, which always writes fixed slots 0 to 3.
		// The whole lookup therefore runs Level_Text.Length times with the same result each pass.
		// With an empty array the body never runs, no text is set and no reward is saved.
		for(int i=0;i<Level_Text.Length;i++){
			
			// The level is concatenated as read, so a missing key gives "LEVEL 0" and a stored 12
			// gives "LEVEL 12".
			Level_Text[0].text = "LEVEL "+PlayerPrefs.GetInt("CurrentLevel");
			
			// First else-if chain, covering levels 1 to 10. Rewards here rise unevenly: 50, 75,
			// 90, 100, 125, 150, 175, 200, 225 and 250.
			if(PlayerPrefs.GetInt("CurrentLevel")==1){

				// The reward is stored first and then read back for display on the reward line.
				// The shown number is therefore exactly what was saved, and the saved value lasts
				// after this panel is gone.
				PlayerPrefs.SetInt("LevelReward",50);
				
				Level_Text[1].text = "Level Time : 03:00";
				Level_Text[2].text = "Health 90% Up";
				// Builds the reward label with a leading plus sign, so level 1 shows "+50".
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==2){

				PlayerPrefs.SetInt("LevelReward",75);
				
				Level_Text[1].text = "Level Time : 02:00";
				Level_Text[2].text = "Health 80% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==3){

				PlayerPrefs.SetInt("LevelReward",90);
				
				Level_Text[1].text = "Level Time : 02:30";
				Level_Text[2].text = "1 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==4){

				PlayerPrefs.SetInt("LevelReward",100);
				
				Level_Text[1].text = "Level Time : 02:00";
				Level_Text[2].text = "Health 80% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==5){

				PlayerPrefs.SetInt("LevelReward",125);
				
				// This level has no time line. Slots 1 and 2 hold whichever two objectives the
				// level uses, so a slot's meaning depends on the level and cannot be assumed to be
				// a timer or a health requirement.
				Level_Text[1].text = "Health 70% Up";
				Level_Text[2].text = "Kill 10 Enime";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==6){

				PlayerPrefs.SetInt("LevelReward",150);
				
				Level_Text[1].text = "Level Time : 02:30";
				Level_Text[2].text = "2 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==7){

				PlayerPrefs.SetInt("LevelReward",175);
				
				Level_Text[1].text = "Level Time : 01:20";
				Level_Text[2].text = "One Shot Kill";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==8){

				PlayerPrefs.SetInt("LevelReward",200);
				
				Level_Text[1].text = "Health 80% Up";
				Level_Text[2].text = "Kill 10 Enime";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==9){

				PlayerPrefs.SetInt("LevelReward",225);
				
				Level_Text[1].text = "Health 75% Up";
				Level_Text[2].text = "1 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==10){

				// Level 10 is the last branch of the first chain. It stores 250, which shows as
				// "+250".
				PlayerPrefs.SetInt("LevelReward",250);
				
				Level_Text[1].text = "Level Time : 02:00";
				Level_Text[2].text = "Kill Boss in Time";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}
			// A new if starts a second chain here instead of continuing the else-if. Each branch
			// tests a different exact value of the same key, so at most one branch in either chain
			// matches, and the result is the same as one long chain.
			if(PlayerPrefs.GetInt("CurrentLevel")==11){

				// Level 11 stores 300. From here each level adds 50 (350, 400, and so on) until
				// level 20 reaches 750.
				PlayerPrefs.SetInt("LevelReward",300);
				
				Level_Text[1].text = "Level Time : 02:00";
				Level_Text[2].text = "Health 75% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==12){

				PlayerPrefs.SetInt("LevelReward",350);
				
				Level_Text[1].text = "Level Time : 02:00";
				Level_Text[2].text = "One Shot Kill";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==13){

				PlayerPrefs.SetInt("LevelReward",400);
				
				// Here the head-shot objective is in slot 1 and the timer in slot 2. This is the
				// reverse of levels such as 12, so the order of the two objective lines is set per
				// level.
				Level_Text[1].text = "3 Head Shot";
				Level_Text[2].text = "Level Time : 02:00";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==14){

				PlayerPrefs.SetInt("LevelReward",450);
				
				Level_Text[1].text = "Level Time : 01:30";
				Level_Text[2].text = "Health 75% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==15){

				PlayerPrefs.SetInt("LevelReward",500);
				
				Level_Text[1].text = "Health 75% Up";
				Level_Text[2].text = "5 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==16){

				PlayerPrefs.SetInt("LevelReward",550);
				
				Level_Text[1].text = "Level Time : 01:00";
				Level_Text[2].text = "One Shot Kill";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==17){

				PlayerPrefs.SetInt("LevelReward",600);
				
				Level_Text[1].text = "Health 70% Up";
				Level_Text[2].text = "3 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==18){

				PlayerPrefs.SetInt("LevelReward",650);
				
				Level_Text[1].text = "Level Time : 01:30";
				Level_Text[2].text = "5 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==19){

				PlayerPrefs.SetInt("LevelReward",700);
				
				Level_Text[1].text = "Health 65% Up";
				Level_Text[2].text = "Level Time : 02:00";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==20){

				PlayerPrefs.SetInt("LevelReward",750);
				
				Level_Text[1].text = "Health 60% Up";
				Level_Text[2].text = "5 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==21){

				// From level 21 the step drops to 10 per level: 21 stores 760, 22 stores 770, and
				// level 40 stores 950 (750 plus 20 × 10).
				PlayerPrefs.SetInt("LevelReward",760);
				
				Level_Text[1].text = "Level Time : 01:30";
				Level_Text[2].text = "3 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==22){

				PlayerPrefs.SetInt("LevelReward",770);
				
				Level_Text[1].text = "Level Time : 02:00";
				Level_Text[2].text = "Health 75% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==23){

				PlayerPrefs.SetInt("LevelReward",780);
				
				Level_Text[1].text = "Level Time : 01:30";
				Level_Text[2].text = "3 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==24){

				PlayerPrefs.SetInt("LevelReward",790);
				
				Level_Text[1].text = "Health 75% Up";
				Level_Text[2].text = "3 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==25){

				PlayerPrefs.SetInt("LevelReward",800);
				
				Level_Text[1].text = "Level Time : 01:30";
				Level_Text[2].text = "One Shot Kill";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==26){

				PlayerPrefs.SetInt("LevelReward",810);
				
				Level_Text[1].text = "3 Head Shot";
				Level_Text[2].text = "Health 75% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==27){

				PlayerPrefs.SetInt("LevelReward",820);
				
				Level_Text[1].text = "Health 75% Up";
				Level_Text[2].text = "Level Time : 01:30";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==28){

				PlayerPrefs.SetInt("LevelReward",830);
				
				Level_Text[1].text = "Health 85% Up";
				Level_Text[2].text = "One Shot Kill";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==29){

				PlayerPrefs.SetInt("LevelReward",840);
				
				Level_Text[1].text = "Health 75% Up";
				Level_Text[2].text = "4 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==30){

				PlayerPrefs.SetInt("LevelReward",850);
				
				Level_Text[1].text = "Level Time : 01:15";
				Level_Text[2].text = "Health 75% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==31){

				PlayerPrefs.SetInt("LevelReward",860);
				
				Level_Text[1].text = "Health 75% Up";
				Level_Text[2].text = "5 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==32){

				PlayerPrefs.SetInt("LevelReward",870);
				
				Level_Text[1].text = "7 Head Shot";
				Level_Text[2].text = "Level Time : 02:00";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==33){

				PlayerPrefs.SetInt("LevelReward",880);
				
				Level_Text[1].text = "Health 75% Up";
				Level_Text[2].text = "5 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==34){

				PlayerPrefs.SetInt("LevelReward",890);
				
				Level_Text[1].text = "One Shot Kill";
				Level_Text[2].text = "1 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==35){

				PlayerPrefs.SetInt("LevelReward",900);
				
				Level_Text[1].text = "Level Time : 02:00";
				Level_Text[2].text = "Health 65% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==36){

				PlayerPrefs.SetInt("LevelReward",910);
				
				Level_Text[1].text = "3 Head Shot";
				Level_Text[2].text = "Health 75% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==37){

				PlayerPrefs.SetInt("LevelReward",920);
				
				Level_Text[1].text = "Use Grenad";
				Level_Text[2].text = "Level Time : 01:30";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==38){

				PlayerPrefs.SetInt("LevelReward",930);
				
				Level_Text[1].text = "One Shot Kill";
				Level_Text[2].text = "Level Time : 01:30";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==39){

				PlayerPrefs.SetInt("LevelReward",940);
				
				Level_Text[1].text = "Health 70% Up";
				Level_Text[2].text = "5 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==40){

				PlayerPrefs.SetInt("LevelReward",950);
				
				Level_Text[1].text = "Level Time : 01:15";
				Level_Text[2].text = "Health 75% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==41){

				// From level 41 the step is 15 per level: 41 stores 965, and level 60 stores 950
				// plus 20 × 15, which is 1250.
				PlayerPrefs.SetInt("LevelReward",965);
				
				Level_Text[1].text = "5 Head Shot";
				Level_Text[2].text = "Health 65% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==42){

				PlayerPrefs.SetInt("LevelReward",980);
				
				Level_Text[1].text = "Level Time : 00:50";
				Level_Text[2].text = "One Shot Kill";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==43){

				PlayerPrefs.SetInt("LevelReward",995);
				
				Level_Text[1].text = "5 Head Shot";
				Level_Text[2].text = "Use Grenad";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==44){

				PlayerPrefs.SetInt("LevelReward",1010);
				
				Level_Text[1].text = "Health 65% Up";
				Level_Text[2].text = "Level Time : 2:00";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==45){

				PlayerPrefs.SetInt("LevelReward",1025);
				
				Level_Text[1].text = "6 Head Shot";
				Level_Text[2].text = "Health 60% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==46){

				PlayerPrefs.SetInt("LevelReward",1040);
				
				Level_Text[1].text = "Level Time : 1:30";
				Level_Text[2].text = "Use Grenad";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==47){

				PlayerPrefs.SetInt("LevelReward",1055);
				
				Level_Text[1].text = "One Shot Kill";
				Level_Text[2].text = "1 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==48){

				PlayerPrefs.SetInt("LevelReward",1070);
				
				Level_Text[1].text = "5 Head Shot";
				Level_Text[2].text = "Health 70% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==49){

				PlayerPrefs.SetInt("LevelReward",1085);
				
				Level_Text[1].text = "Use Grenad";
				Level_Text[2].text = "Level Time : 1:30";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==50){

				PlayerPrefs.SetInt("LevelReward",1100);
				
				Level_Text[1].text = "5 Head Shot";
				Level_Text[2].text = "Health 60% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==51){

				PlayerPrefs.SetInt("LevelReward",1115);
				
				Level_Text[1].text = "Level Time : 1:30";
				Level_Text[2].text = "Health 70% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==52){

				PlayerPrefs.SetInt("LevelReward",1130);
				
				Level_Text[1].text = "7 Head Shot";
				Level_Text[2].text = "Level Time : 1:30";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==53){

				PlayerPrefs.SetInt("LevelReward",1145);
				
				Level_Text[1].text = "One Shot Kill";
				Level_Text[2].text = "Level Time :00:40";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==54){

				PlayerPrefs.SetInt("LevelReward",1160);
				
				Level_Text[1].text = "Use Grenad";
				Level_Text[2].text = "Health 70% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==55){

				PlayerPrefs.SetInt("LevelReward",1175);
				
				Level_Text[1].text = "One Shot Kill";
				Level_Text[2].text = "Level Time :00:50";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==56){

				PlayerPrefs.SetInt("LevelReward",1190);
				
				Level_Text[1].text = "Use Grenad";
				Level_Text[2].text = "4 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==57){

				PlayerPrefs.SetInt("LevelReward",1205);
				
				Level_Text[1].text = "Health 65% Up";
				Level_Text[2].text = "Level Time :02:30";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==58){

				PlayerPrefs.SetInt("LevelReward",1220);
				
				Level_Text[1].text = "Level Time :01:00";
				Level_Text[2].text = "One Shot Kill";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==59){

				PlayerPrefs.SetInt("LevelReward",1235);
				
				Level_Text[1].text = "3 Head Shot";
				Level_Text[2].text = "Level Time :01:00";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==60){

				PlayerPrefs.SetInt("LevelReward",1250);
				
				Level_Text[1].text = "Level Time :02:00";
				Level_Text[2].text = "Health 70% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==61){

				// From level 61 the step is 5 per level: 61 stores 1255, 62 stores 1260, and so on
				// up to 67 at 1285.
				PlayerPrefs.SetInt("LevelReward",1255);
				
				Level_Text[1].text = "1 Head Shot";
				Level_Text[2].text = "One Shot Kill";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==62){

				PlayerPrefs.SetInt("LevelReward",1260);
				
				Level_Text[1].text = "6 Head Shot";
				Level_Text[2].text = "Level Time :01:00";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==63){

				PlayerPrefs.SetInt("LevelReward",1265);
				
				Level_Text[1].text = "Health 60% Up";
				Level_Text[2].text = "Use Grenad";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==64){

				PlayerPrefs.SetInt("LevelReward",1270);
				
				Level_Text[1].text = "Level Time :02:00";
				Level_Text[2].text = "Use 2 Grenads";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==65){

				PlayerPrefs.SetInt("LevelReward",1275);
				
				Level_Text[1].text = "7 Head Shot";
				Level_Text[2].text = "Health 65% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==66){

				PlayerPrefs.SetInt("LevelReward",1280);
				
				Level_Text[1].text = "Level Time :01:30";
				Level_Text[2].text = "Health 70% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==67){

				PlayerPrefs.SetInt("LevelReward",1285);
				
				Level_Text[1].text = "7 Head Shot";
				Level_Text[2].text = "Use Grenad";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==68){

				// Level 68 stores the same 1285 as level 67. Adding 5 per level after that gives
				// 1290 at 69 and 1345 at 80 (1285 plus 12 × 5).
				PlayerPrefs.SetInt("LevelReward",1285);
				
				Level_Text[1].text = "Level Time :00:30";
				Level_Text[2].text = "One Shot Kill";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==69){

				PlayerPrefs.SetInt("LevelReward",1290);
				
				Level_Text[1].text = "5 Head Shot";
				Level_Text[2].text = "Health 70% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==70){

				PlayerPrefs.SetInt("LevelReward",1295);
				
				Level_Text[1].text = "Level Time :01:00";
				Level_Text[2].text = "Use Grenad";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==71){

				PlayerPrefs.SetInt("LevelReward",1300);
				
				Level_Text[1].text = "One Shot Kill";
				Level_Text[2].text = "Level Time :00:30";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==72){

				PlayerPrefs.SetInt("LevelReward",1305);
				
				Level_Text[1].text = "5 Head Shot";
				Level_Text[2].text = "Health 65% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==73){

				PlayerPrefs.SetInt("LevelReward",1310);
				
				Level_Text[1].text = "Level Time :02:00";
				Level_Text[2].text = "Use Grenad";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==74){

				PlayerPrefs.SetInt("LevelReward",1315);
				
				Level_Text[1].text = "7 Head Shot";
				Level_Text[2].text = "Health 65% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==75){

				PlayerPrefs.SetInt("LevelReward",1320);
				
				Level_Text[1].text = "Level Time :00:30";
				Level_Text[2].text = "One Shot Kill";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==76){

				PlayerPrefs.SetInt("LevelReward",1325);
				
				Level_Text[1].text = "Use Grenad";
				Level_Text[2].text = "Health 70% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==77){

				PlayerPrefs.SetInt("LevelReward",1330);
				
				Level_Text[1].text = "7 Head Shot";
				Level_Text[2].text = "Level Time :02:00";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==78){

				PlayerPrefs.SetInt("LevelReward",1335);
				
				Level_Text[1].text = "Use Grenad";
				Level_Text[2].text = "Health 65% Up";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==79){

				PlayerPrefs.SetInt("LevelReward",1340);
				
				Level_Text[1].text = "Health 65% Up";
				Level_Text[2].text = "4 Head Shot";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}else if(PlayerPrefs.GetInt("CurrentLevel")==80){

				// Level 80 is the highest level matched. It stores 1345. Any higher stored level
				// falls through both chains and changes only the heading.
				PlayerPrefs.SetInt("LevelReward",1345);
				
				Level_Text[1].text = "4 Head Shot";
				Level_Text[2].text = "Level Time :02:00";
				Level_Text[3].text = "+"+PlayerPrefs.GetInt("LevelReward");

			}
			
		}

	}

	 
}
