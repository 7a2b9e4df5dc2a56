/*
 * Fills a results panel from values kept in PlayerPrefs, then counts a reward figure up on screen.
 * Start runs SetMissionTarget, which turns the "Mission" key and a per-mission progress key into a
 * level number stored as "CurrentLevel". It then looks that level up in a long if-chain that
 * stores "LevelReward" and writes objective and reward strings into four text slots, and finally
 * starts the HighscoreTimer coroutine. That coroutine reads "LevelReward" back, so the reward must
 * be written before it starts. Card rewards share the "CurrentCardReward" key: DisplayCardReward
 * picks and saves an index, and Start shows whichever index was saved last.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

public class Levels_Text : MonoBehaviour {

	/// <summary>
	/// Heading label. SetMissionTarget overwrites its text with the same string it gives Level1, so
	/// whatever text the scene sets here does not survive Start.
	/// </summary>
	public Text Level;
	public Text Level1;
	/// <summary>
	/// Slot 0 gets a fixed heading, slots 1 and 2 the two objective lines of the chosen level, and
	/// slot 3 the reward figure that HighscoreTimer animates. The code indexes slots 0 to 3
	/// directly, so the array needs at least four entries.
	/// </summary>
	public Text[] Level_Text;
	/// <summary>
	/// Target of the texture swap done in Start and DisplayCardReward.
	/// </summary>
	public RawImage Card;
	/// <summary>
	/// Indexed by the saved card number. DisplayCardReward picks from 0 to 3, so at least four
	/// textures are needed, and any other value stored under "CurrentCardReward" must also be in
	/// range.
	/// </summary>
	public Texture[] Give_Card;

	// Use this for initialization
	void Start () {
		// Runs first so that "CurrentLevel" and "LevelReward" are written and the counter
		// coroutine is started before the card is shown.
		SetMissionTarget ();
		// PlayerPrefs.GetInt returns 0 when the key was never saved, so a fresh install shows the
		// first texture.
		int value = PlayerPrefs.GetInt ("CurrentCardReward");
		// The saved index goes straight into the array, so a value outside Give_Card throws here
		// at the end of Start.
		Card.GetComponent<RawImage> ().texture = Give_Card [value];
	
	}
	/// <summary>
	/// Chooses a random card, shows it at once and saves its index, so the next Start on this panel
	/// shows the same card again.
	/// </summary>
	public void DisplayCardReward (){
		// The int overload of Random.Range excludes its upper bound, so the result is 0, 1, 2 or
		// 3.
		int currentcard = UnityEngine.Random.Range (0, 4);
		Card.GetComponent<RawImage> ().texture = Give_Card [currentcard];
		// Saving the index is what lets Start restore this card later; without it Start would show
		// index 0 or an older saved value.
		PlayerPrefs.SetInt ("CurrentCardReward", currentcard);

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Resolves which level number the panel describes, then fills the text slots and starts the
	/// reward counter. The choice depends on the "Mission" key: missions 1 to 5 copy a stored
	/// progress value straight into "CurrentLevel", while missions 6 to 8 map a stored step number
	/// to a fixed level through a switch. When "Mission" holds any other value, "CurrentLevel"
	/// keeps whatever an earlier call wrote.
	/// </summary>
	public void SetMissionTarget(){

		// Each branch re-reads "Mission" from PlayerPrefs. Only one branch can match, because the
		// value does not change while the chain runs.
		if (PlayerPrefs.GetInt ("Mission") == 1) {
						// Missions 1 to 5 need no table, because the saved value is the level
						// number itself. For example, a stored 12 makes the panel describe level
						// 12.
						PlayerPrefs.SetInt ("CurrentLevel", PlayerPrefs.GetInt ("CHK_CompleteLevel"));
				} else if (PlayerPrefs.GetInt ("Mission") == 2) {
			
						PlayerPrefs.SetInt ("CurrentLevel", PlayerPrefs.GetInt ("Mission_2_CHK"));
				} else if (PlayerPrefs.GetInt ("Mission") == 3) {
			
						PlayerPrefs.SetInt ("CurrentLevel", PlayerPrefs.GetInt ("Mission_3_CHK"));
				} else if (PlayerPrefs.GetInt ("Mission") == 4) {
			
						PlayerPrefs.SetInt ("CurrentLevel", PlayerPrefs.GetInt ("Mission_4_CHK"));
				} else if (PlayerPrefs.GetInt ("Mission") == 5) {
			
						PlayerPrefs.SetInt ("CurrentLevel", PlayerPrefs.GetInt ("Mission_5_CHK"));
				}
				else if (PlayerPrefs.GetInt ("Mission") == 6) {

						// Step-to-level table for mission 6: step 1 gives level 10, step 4 gives
						// level 50, and so on. An unknown step, including the default 0, matches
						// no case and leaves "M6CL" as it was.
						switch (PlayerPrefs.GetInt ("Mission_6_CHK")) {
						
						
						case 1:
								PlayerPrefs.SetInt ("M6CL", 10);//10
								Debug.Log ("CL-4");
								break;
						case 2:
								PlayerPrefs.SetInt ("M6CL", 20);//20
								Debug.Log ("CL-14");
								break;
						case 3:
								PlayerPrefs.SetInt ("M6CL", 30);//30
								break;
						case 4:
								PlayerPrefs.SetInt ("M6CL", 50);//50
								break;
						case 5:
								PlayerPrefs.SetInt ("M6CL", 60);//60
								break;
						case 6:
								PlayerPrefs.SetInt ("M6CL", 70);//70
								break;
						case 7:
								PlayerPrefs.SetInt ("M6CL", 80);//80
								break;
						case 8:
								// Step 8 picks a new step instead of a level, and Random.Range(1,
								// 7) yields 1 to 6. "M6CL" is not written in this case, so the
								// line after the switch uses the level from an earlier call, or 0
								// if none was ever saved.
								int Randomize6 = UnityEngine.Random.Range (1, 7);
								PlayerPrefs.SetInt ("Mission_6_CHK", Randomize6);
								break;


						}
						// Runs after every case, so the mapped level reaches "CurrentLevel"
						// through the intermediate "M6CL" key. A level of 0 matches no branch of
						// the chain below, which leaves slots 1 to 3 and "LevelReward" unchanged.
						PlayerPrefs.SetInt ("CurrentLevel", PlayerPrefs.GetInt ("M6CL"));

						
				}

				else if (PlayerPrefs.GetInt ("Mission") == 7) {

						// Same scheme for mission 7, with 29 mapped steps; for example, step 3
						// gives level 9 and step 29 gives level 67.
						switch (PlayerPrefs.GetInt ("Mission_7_CHK")) {
						
						
						case 1:
								PlayerPrefs.SetInt ("M7CL", 3);
								Debug.Log ("M7CL-3");
								break;
						case 2:
								PlayerPrefs.SetInt ("M7CL", 6);
								Debug.Log ("M7CL-6");
								break;
						case 3:
								PlayerPrefs.SetInt ("M7CL", 9);
								Debug.Log ("M7CL-9");
								break;
						case 4:
								PlayerPrefs.SetInt ("M7CL", 13);
								break;
						case 5:
								PlayerPrefs.SetInt ("M7CL", 15);
								break;
						case 6:
								PlayerPrefs.SetInt ("M7CL", 17);
								break;
						case 7:
								PlayerPrefs.SetInt ("M7CL", 18);
								break;
						case 8:
								PlayerPrefs.SetInt ("M7CL", 20);
								break;
						case 9:
								PlayerPrefs.SetInt ("M7CL", 21);
								break;
						case 10:
								PlayerPrefs.SetInt ("M7CL", 23);
								break;
						case 11:
								PlayerPrefs.SetInt ("M7CL", 24);
								break;
						case 12:
								PlayerPrefs.SetInt ("M7CL", 26);
								break;
						case 13:
								PlayerPrefs.SetInt ("M7CL", 29);
								break;
						case 14:
								PlayerPrefs.SetInt ("M7CL", 31);
								break;
						case 15:
								PlayerPrefs.SetInt ("M7CL", 32);
								break;
						case 16:
								PlayerPrefs.SetInt ("M7CL", 34);
								break;
						case 17:
								PlayerPrefs.SetInt ("M7CL", 36);
								break;
						case 18:
								PlayerPrefs.SetInt ("M7CL", 41);
								break;
						case 19:
								PlayerPrefs.SetInt ("M7CL", 43);
								break;
						case 20:
								PlayerPrefs.SetInt ("M7CL", 45);
								break;
						case 21:
								PlayerPrefs.SetInt ("M7CL", 48);
								break;
						case 22:
								PlayerPrefs.SetInt ("M7CL", 50);
								break;
						case 23:
								PlayerPrefs.SetInt ("M7CL", 52);
								break;
						case 24:
								PlayerPrefs.SetInt ("M7CL", 56);
								break;
						case 25:
								PlayerPrefs.SetInt ("M7CL", 59);
								break;
						case 26:
								PlayerPrefs.SetInt ("M7CL", 61);
								break;
						case 27:
								PlayerPrefs.SetInt ("M7CL", 62);
								break;
						case 28:
								PlayerPrefs.SetInt ("M7CL", 65);
								break;
						case 29:
								PlayerPrefs.SetInt ("M7CL", 67);
								break;
						case 30:
								// Random.Range(1, 29) yields 1 to 28, so a re-roll always lands on
								// a mapped step for a later call to resolve. This call falls back
								// to the previously saved "M7CL".
								int Randomize7 = UnityEngine.Random.Range (1, 29);
								PlayerPrefs.SetInt ("Mission_7_CHK", Randomize7);
								break;


						}
						// Writes the level for mission 7. As with mission 6, a re-roll step
						// carries over the old "M7CL" value.
						PlayerPrefs.SetInt ("CurrentLevel", PlayerPrefs.GetInt ("M7CL"));

						
				
				}
				else if (PlayerPrefs.GetInt ("Mission") == 8) {

						// Mission 8 uses 13 mapped steps, from level 33 at step 1 to level 80 at
						// step 13.
						switch (PlayerPrefs.GetInt ("Mission_8_CHK")) {
						
						
						case 1:
								PlayerPrefs.SetInt ("M8CL", 33);
								Debug.Log ("CL-33");
								break;
						case 2:
								PlayerPrefs.SetInt ("M8CL", 37);
								Debug.Log ("CL-37");
								break;
						case 3:
								PlayerPrefs.SetInt ("M8CL", 39);
								break;
						case 4:
								PlayerPrefs.SetInt ("M8CL", 40);
								break;
						case 5:
								PlayerPrefs.SetInt ("M8CL", 51);
								break;
						case 6:
								PlayerPrefs.SetInt ("M8CL", 66);
								break;
						case 7:
								PlayerPrefs.SetInt ("M8CL", 69);
								break;
						case 8:
								PlayerPrefs.SetInt ("M8CL", 71);
								break;
						case 9:
								PlayerPrefs.SetInt ("M8CL", 72);
								break;
						case 10:
								PlayerPrefs.SetInt ("M8CL", 73);
								break;
						case 11:
								PlayerPrefs.SetInt ("M8CL", 76);
								break;
						case 12:
								PlayerPrefs.SetInt ("M8CL", 79);
								break;
						case 13:
								PlayerPrefs.SetInt ("M8CL", 80);
								Debug.Log ("80");
								break;
						case 14:
								// Random.Range(1, 13) yields 1 to 12. The current call keeps the
								// previous "M8CL" value, as in the other re-roll cases.
								int Randomize8 = UnityEngine.Random.Range (1, 13);
								PlayerPrefs.SetInt ("Mission_8_CHK", Randomize8);
								break;


						}
						PlayerPrefs.SetInt ("CurrentLevel", PlayerPrefs.GetInt ("M8CL"));

						
				}
		
		// Both headings receive the same string, whatever the mission.
		Level.text = "Your Target";
		Level1.text = "Your Target";

		// The body writes the fixed slots 0 to 3 on each pass, so repeated passes store the same
		// values and the end result equals one pass. With an empty array nothing is written and
		// "LevelReward" keeps its old value.
		for (int i=0; i<Level_Text.Length; i++) {

			Level_Text [0].text = "Level Complete";
			// Each level branch stores its reward under "LevelReward" first and then reads it back
			// for slot 3. Slot 3 therefore shows the full amount until HighscoreTimer starts
			// overwriting it from 0.
			if (PlayerPrefs.GetInt ("CurrentLevel") == 1) {//V

				PlayerPrefs.SetInt ("LevelReward", 50);//Money
				Level_Text [1].text = "Level Time : 03:00";//TIME
				Level_Text [2].text = "Health 90% Up";
				// The "+" prefix matches the format HighscoreTimer writes, so the figure keeps its
				// style when the animation takes over.
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 2) {//V

				PlayerPrefs.SetInt ("LevelReward", 75);//Money
				Level_Text [1].text = "Level Time : 02:00";//TIME
				Level_Text [2].text = "Health 80% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 3) {//V

				PlayerPrefs.SetInt ("LevelReward", 90);//Money
				Level_Text [1].text = "Level Time : 02:30";//TIME
				Level_Text [2].text = "1 Head Shot";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 4) {

				PlayerPrefs.SetInt ("LevelReward", 100);//Money
				Level_Text [1].text = "Level Time : 02:00";//TIME
				Level_Text [2].text = "Health 80% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 5) {

				PlayerPrefs.SetInt ("LevelReward", 125);//Money
				// Slot order is not fixed by kind: here slot 1 carries a health line instead of a
				// time. Code that reads these slots cannot assume that slot 1 holds the time.
				Level_Text [1].text = "Health 70% Up";
				Level_Text [2].text = "Kill 10 Enime";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 6) {

				PlayerPrefs.SetInt ("LevelReward", 150);//Money
				Level_Text [1].text = "Level Time : 02:30";//TIME
				Level_Text [2].text = "2 Head Shot";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 7) {

				PlayerPrefs.SetInt ("LevelReward", 175);//Money
				Level_Text [1].text = "Level Time : 01:20";//TIME
				Level_Text [2].text = "One Shot Kill";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 8) {

				PlayerPrefs.SetInt ("LevelReward", 200);//Money
				Level_Text [1].text = "Health 80% Up";
				Level_Text [2].text = "Kill 10 Enime";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 9) {

				PlayerPrefs.SetInt ("LevelReward", 225);//Money
				Level_Text [1].text = "Health 75% Up";
				Level_Text [2].text = "1 Head Shot";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 10) {

				PlayerPrefs.SetInt ("LevelReward", 250);//Money
				Level_Text [1].text = "Level Time : 02:00";
				Level_Text [2].text = "Kill Boss in Time";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}
			


			//LEVEL --->11

			 if (PlayerPrefs.GetInt ("CurrentLevel") == 11) {//Register--10

				// A second if-chain begins at level 11. Because "CurrentLevel" matches at most one
				// value, splitting the chain in two gives the same result as one chain. Rewards
				// for levels 11 to 20 climb by 50 each, from 300 to 750.
				PlayerPrefs.SetInt ("LevelReward", 300);//Money
				Level_Text [1].text = "Level Time : 02:00";//TIME
				Level_Text [2].text = "Health 75% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 12) {//Register--11

				PlayerPrefs.SetInt ("LevelReward", 350);//Money
				Level_Text [1].text = "Level Time : 02:00";//TIME
				Level_Text [2].text = "One Shot Kill";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 13) {//Register--12

				PlayerPrefs.SetInt ("LevelReward", 400);//Money
				Level_Text [1].text = "3 Head Shot";
				Level_Text [2].text = "Level Time : 02:00";//TIME
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 14) {//Register--13

				PlayerPrefs.SetInt ("LevelReward", 450);//Money
				Level_Text [1].text = "Level Time : 01:30";//TIME
				Level_Text [2].text = "Health 75% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 15) {//Register--14

				PlayerPrefs.SetInt ("LevelReward", 500);//Money
				Level_Text [1].text = "Health 75% Up";
				Level_Text [2].text = "5 Head Shot";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 16) {//Register--15

				PlayerPrefs.SetInt ("LevelReward", 550);//Money
				Level_Text [1].text = "Level Time : 01:00";//TIME
				Level_Text [2].text = "One Shot Kill";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 17) {//Register--16

				PlayerPrefs.SetInt ("LevelReward", 600);//Money
				Level_Text [1].text = "Health 70% Up";
				Level_Text [2].text = "3 Head Shot";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 18) {//Register--17

				PlayerPrefs.SetInt ("LevelReward", 650);//Money
				Level_Text [1].text = "Level Time : 01:30";//TIME
				Level_Text [2].text = "5 Head Shot";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 19) {//Register--18

				PlayerPrefs.SetInt ("LevelReward", 700);//Money
				Level_Text [1].text = "Health 65% Up";
				Level_Text [2].text = "Level Time : 02:00";//TIME
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 20) {//Register--19

				PlayerPrefs.SetInt ("LevelReward", 750);//Money
				Level_Text [1].text = "Health 60% Up";
				Level_Text [2].text = "5 Head Shot";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}

			//LEVEL --->21

			else if (PlayerPrefs.GetInt ("CurrentLevel") == 21) {//Register--20

				// From level 21 to level 40 the reward grows by 10 per level, from 760 up to 950.
				PlayerPrefs.SetInt ("LevelReward", 760);//Money
				Level_Text [1].text = "Level Time : 01:30";//TIME
				Level_Text [2].text = "3 Head Shot";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");


			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 22) {//Register--21

				PlayerPrefs.SetInt ("LevelReward", 770);//Money
				Level_Text [1].text = "Level Time : 02:00";//TIME
				Level_Text [2].text = "Health 75% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 23) {//Register--22

				PlayerPrefs.SetInt ("LevelReward", 780);//Money
				Level_Text [1].text = "Level Time : 01:30";//TIME
				Level_Text [2].text = "3 Head Shot";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 24) {//Register--23

				PlayerPrefs.SetInt ("LevelReward", 790);//Money
				Level_Text [1].text = "Health 75% Up";
				Level_Text [2].text = "3 Head Shot";

				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 25) {//Register--24

				PlayerPrefs.SetInt ("LevelReward", 800);//Money
				Level_Text [1].text = "Level Time : 01:30";//TIME
				Level_Text [2].text = "One Shot Kill";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 26) {//Register--25

				PlayerPrefs.SetInt ("LevelReward", 810);//Money
				Level_Text [1].text = "3 Head Shot";
				Level_Text [2].text = "Health 75% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 27) {//Register--26

				PlayerPrefs.SetInt ("LevelReward", 820);//Money
				Level_Text [1].text = "Health 75% Up";
				Level_Text [2].text = "Level Time : 01:30";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 28) {//Register--27

				PlayerPrefs.SetInt ("LevelReward", 830);//Money
				Level_Text [1].text = "Health 85% Up";
				Level_Text [2].text = "One Shot Kill";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 29) {//Register--28

				PlayerPrefs.SetInt ("LevelReward", 840);//Money
				Level_Text [1].text = "Health 75% Up";
				Level_Text [2].text = "4 Head Shot";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}

			//LEVEL --->30
			else if (PlayerPrefs.GetInt ("CurrentLevel") == 30) {//Register--29

				PlayerPrefs.SetInt ("LevelReward", 850);//Money
				Level_Text [1].text = "Level Time : 01:15";//TIME
				Level_Text [2].text = "Health 75% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 31) {//Register--30

				PlayerPrefs.SetInt ("LevelReward", 860);//Money
				Level_Text [1].text = "Health 75% Up";
				Level_Text [2].text = "5 Head Shot";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 32) {//Register--31

				PlayerPrefs.SetInt ("LevelReward", 870);//Money
				Level_Text [1].text = "7 Head Shot";
				Level_Text [2].text = "Level Time : 02:00";//TIME

				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 33) {//Register--32

				PlayerPrefs.SetInt ("LevelReward", 880);//Money
				Level_Text [1].text = "Health 75% Up";
				Level_Text [2].text = "5 Head Shot";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 34) {//Register--33

				PlayerPrefs.SetInt ("LevelReward", 890);//Money
				Level_Text [1].text = "One Shot Kill";
				Level_Text [2].text = "1 Head Shot";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 35) {//Register--34

				PlayerPrefs.SetInt ("LevelReward", 900);//Money
				Level_Text [1].text = "Level Time : 02:00";//TIME
				Level_Text [2].text = "Health 65% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 36) {//Register--35

				PlayerPrefs.SetInt ("LevelReward", 910);//Money
				Level_Text [1].text = "3 Head Shot";
				Level_Text [2].text = "Health 75% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			} else if (PlayerPrefs.GetInt ("CurrentLevel") == 37) {//Register--36

				PlayerPrefs.SetInt ("LevelReward", 920);//Money
				Level_Text [1].text = "Use Grenad";
				Level_Text [2].text = "Level Time : 01:30";//TIME
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}

			//LEVEL --->38

			else if (PlayerPrefs.GetInt ("CurrentLevel") == 38) {//Register--37

				PlayerPrefs.SetInt ("LevelReward", 930);//Money
				Level_Text [1].text = "One Shot Kill";
				Level_Text [2].text = "Level Time : 01:30";//TIME
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 39) {//Register--38

				PlayerPrefs.SetInt ("LevelReward", 940);//Money
				Level_Text [1].text = "Health 70% Up";
				Level_Text [2].text = "5 Head Shot";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 40) {//Register--39

				PlayerPrefs.SetInt ("LevelReward", 950);//Money
				Level_Text [1].text = "Level Time : 01:15";//TIME
				Level_Text [2].text = "Health 75% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 41) {//Register--40

				// From level 41 the step becomes 15, reaching 1250 at level 60. HighscoreTimer
				// then shows 1250 in steps of 9, which takes 139 waits.
				PlayerPrefs.SetInt ("LevelReward", 965);//Money
				Level_Text [1].text = "5 Head Shot";
				Level_Text [2].text = "Health 65% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 42) {//Register--41

				PlayerPrefs.SetInt ("LevelReward", 980);//Money
				Level_Text [1].text = "Level Time : 00:50";//TIME
				Level_Text [2].text = "One Shot Kill";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}

			//LEVEL-->43

			else if (PlayerPrefs.GetInt ("CurrentLevel") == 43) {//Register--42

				PlayerPrefs.SetInt ("LevelReward", 995);//Money
				Level_Text [1].text = "5 Head Shot";
				Level_Text [2].text = "Use Grenad";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 44) {//Register--43

				PlayerPrefs.SetInt ("LevelReward", 1010);//Money
				Level_Text [1].text = "Health 65% Up";
				Level_Text [2].text = "Level Time : 2:00";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 45) {//Register--44

				PlayerPrefs.SetInt ("LevelReward", 1025);//Money
				Level_Text [1].text = "6 Head Shot";
				Level_Text [2].text = "Health 60% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 46) {//Register--45

				PlayerPrefs.SetInt ("LevelReward", 1040);//Money
				Level_Text [1].text = "Level Time : 1:30";//TIME
				Level_Text [2].text = "Use Grenad";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}

			//LEVEL-->47


			else if (PlayerPrefs.GetInt ("CurrentLevel") == 47) {//Register--46

				PlayerPrefs.SetInt ("LevelReward", 1055);//Money
				Level_Text [1].text = "One Shot Kill";
				Level_Text [2].text = "1 Head Shot";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 48) {//Register--47

				PlayerPrefs.SetInt ("LevelReward", 1070);//Money
				Level_Text [1].text = "5 Head Shot";
				Level_Text [2].text = "Health 70% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 49) {//Register--48

				PlayerPrefs.SetInt ("LevelReward", 1085);//Money
				Level_Text [1].text = "Use Grenad";
				Level_Text [2].text = "Level Time : 1:30";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 50) {//Register--49

				PlayerPrefs.SetInt ("LevelReward", 1100);//Money
				Level_Text [1].text = "5 Head Shot";
				Level_Text [2].text = "Health 60% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}
			else if (PlayerPrefs.GetInt ("CurrentLevel") == 51) {//Register--50

				PlayerPrefs.SetInt ("LevelReward", 1115);//Money
				Level_Text [1].text = "Level Time : 1:30";//TIME
				Level_Text [2].text = "Health 70% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 52) {//Register--51

				PlayerPrefs.SetInt ("LevelReward", 1130);//Money
				Level_Text [1].text = "7 Head Shot";
				Level_Text [2].text = "Level Time : 1:30";//TIME
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 53) {//Register--52

				PlayerPrefs.SetInt ("LevelReward", 1145);//Money
				Level_Text [1].text = "One Shot Kill";
				Level_Text [2].text = "Level Time :00:40";//TIME
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 54) {//Register--53

				PlayerPrefs.SetInt ("LevelReward", 1160);//Money
				Level_Text [1].text = "Use Grenad";
				Level_Text [2].text = "Health 70% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}
			//LEVEL->55
			else if (PlayerPrefs.GetInt ("CurrentLevel") == 55) {//Register--54

				PlayerPrefs.SetInt ("LevelReward", 1175);//Money
				Level_Text [1].text = "One Shot Kill";
				Level_Text [2].text = "Level Time :00:50";//TIME
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 56) {//Register--55

				PlayerPrefs.SetInt ("LevelReward", 1190);//Money
				Level_Text [1].text = "Use Grenad";
				Level_Text [2].text = "4 Head Shot";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 57) {//Register--56

				PlayerPrefs.SetInt ("LevelReward", 1205);//Money
				Level_Text [1].text = "Health 65% Up";
				Level_Text [2].text = "Level Time :02:30";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 58) {//Register--57

				PlayerPrefs.SetInt ("LevelReward", 1220);//Money
				Level_Text [1].text = "Level Time :01:00";//TIME
				Level_Text [2].text = "One Shot Kill";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}
			else if (PlayerPrefs.GetInt ("CurrentLevel") == 59) {//Register--58

				PlayerPrefs.SetInt ("LevelReward", 1235);//Money
				Level_Text [1].text = "3 Head Shot";
				Level_Text [2].text = "Level Time :01:00";//TIME
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 60) {//Register--59

				PlayerPrefs.SetInt ("LevelReward", 1250);//Money
				Level_Text [1].text = "Level Time :02:00";
				Level_Text [2].text = "Health 70% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 61) {//Register--60

				// From level 61 the steps shrink to 5.
				PlayerPrefs.SetInt ("LevelReward", 1255);//Money
				Level_Text [1].text = "1 Head Shot";
				Level_Text [2].text = "One Shot Kill";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}
			else if (PlayerPrefs.GetInt ("CurrentLevel") == 62) {//Register--61

				PlayerPrefs.SetInt ("LevelReward", 1260);//Money
				Level_Text [1].text = "6 Head Shot";
				Level_Text [2].text = "Level Time :01:00";//TIME
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 63) {//Register--62

				PlayerPrefs.SetInt ("LevelReward", 1265);//Money
				Level_Text [1].text = "Health 60% Up";
				Level_Text [2].text = "Use Grenad";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 64) {//Register--63

				PlayerPrefs.SetInt ("LevelReward", 1270);//Money
				Level_Text [1].text = "Level Time :02:00";//TIME
				Level_Text [2].text = "Use 2 Grenads";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 65) {//Register--64

				PlayerPrefs.SetInt ("LevelReward", 1275);//Money
				Level_Text [1].text = "7 Head Shot";
				Level_Text [2].text = "Health 65% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}
			else if (PlayerPrefs.GetInt ("CurrentLevel") == 66) {//Register--65

				PlayerPrefs.SetInt ("LevelReward", 1280);//Money
				Level_Text [1].text = "Level Time :01:30";//TIME
				Level_Text [2].text = "Health 70% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 67) {//Register--66

				PlayerPrefs.SetInt ("LevelReward", 1285);//Money
				Level_Text [1].text = "7 Head Shot";
				Level_Text [2].text = "Use Grenad";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 68) {//Register--67

				PlayerPrefs.SetInt ("LevelReward", 1285);//Money
				Level_Text [1].text = "Level Time :00:30";//TIME
				Level_Text [2].text = "One Shot Kill";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 69) {//Register--68

				PlayerPrefs.SetInt ("LevelReward", 1290);//Money
				Level_Text [1].text = "5 Head Shot";
				Level_Text [2].text = "Health 70% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}
			else if (PlayerPrefs.GetInt ("CurrentLevel") == 70) {//Register--69

				PlayerPrefs.SetInt ("LevelReward", 1295);//Money
				Level_Text [1].text = "Level Time :01:00";//TIME
				Level_Text [2].text = "Use Grenad";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 71) {//Register--70

				PlayerPrefs.SetInt ("LevelReward", 1300);//Money
				Level_Text [1].text = "One Shot Kill";
				Level_Text [2].text = "Level Time :00:30";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 72) {//Register--71

				PlayerPrefs.SetInt ("LevelReward", 1305);//Money
				Level_Text [1].text = "5 Head Shot";
				Level_Text [2].text = "Health 65% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 73) {//Register--72

				PlayerPrefs.SetInt ("LevelReward", 1310);//Money
				Level_Text [1].text = "Level Time :02:00";//TIME
				Level_Text [2].text = "Use Grenad";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 74) {//Register--73

				PlayerPrefs.SetInt ("LevelReward", 1315);//Money
				Level_Text [1].text = "7 Head Shot";
				Level_Text [2].text = "Health 65% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 75) {//Register--74

				PlayerPrefs.SetInt ("LevelReward", 1320);//Money
				Level_Text [1].text = "Level Time :00:30";//TIME
				Level_Text [2].text = "One Shot Kill";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 76) {//Register--75

				PlayerPrefs.SetInt ("LevelReward", 1325);//Money
				Level_Text [1].text = "Use Grenad";
				Level_Text [2].text = "Health 70% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 77) {//Register--76

				PlayerPrefs.SetInt ("LevelReward", 1330);//Money
				Level_Text [1].text = "7 Head Shot";
				Level_Text [2].text = "Level Time :02:00";//TIME
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 78) {//Register--77

				PlayerPrefs.SetInt ("LevelReward", 1335);//Money
				Level_Text [1].text = "Use Grenad";
				Level_Text [2].text = "Health 65% Up";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 79) {//Register--78

				PlayerPrefs.SetInt ("LevelReward", 1340);//Money
				Level_Text [1].text = "Health 65% Up";
				Level_Text [2].text = "4 Head Shot";
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}else if (PlayerPrefs.GetInt ("CurrentLevel") == 80) {

				// Level 80 is the last entry. A "CurrentLevel" above 80 or below 1 matches no
				// branch, so slots 1 to 3 keep their earlier text and the counter replays the last
				// stored "LevelReward".
				PlayerPrefs.SetInt ("LevelReward", 1345);//Money
				Level_Text [1].text = "4 Head Shot";
				Level_Text [2].text = "Level Time :02:00";//TIME
				Level_Text [3].text = "+" + PlayerPrefs.GetInt ("LevelReward");

			}


		}
		// Started by name, which matches the name-based stop inside HighscoreTimer. It runs after
		// all slots are set, so it reads the reward chosen above.
		StartCoroutine( "HighscoreTimer" );
	}
	/// <summary>
	/// Replays the reward counter and, when a GameObject named "SOUND" is found, calls
	/// LVL_Complete_Partical on its SoundManager. If the counter started by SetMissionTarget is
	/// still running, two counters may write slot 3 at the same time.
	/// </summary>
	public void Money_PlusDelay(){
		
		StartCoroutine( "HighscoreTimer" );
		// GameObject.Find returns null when no active object has that name, and the check below
		// skips the sound in that case.
		GameObject sound=GameObject.Find("SOUND");
		if(sound)
		{
			sound.GetComponent<SoundManager>().LVL_Complete_Partical();
		}
	}

	/// <summary>
	/// Counts slot 3 up from 0 towards "LevelReward" and ends on the exact amount. Each step waits
	/// 0.01 seconds, which in practice is at least one frame.
	/// </summary>
	IEnumerator HighscoreTimer()
	{ 
		// Read once at the start, so a later change to "LevelReward" does not alter a count
		// already running.
		int Money= PlayerPrefs.GetInt ("LevelReward");
		

		// Together with i = i + 8 below, each pass advances i by 9. For a reward of 50 the slot
		// shows +0, +9, +18, +27, +36 and +45; then i becomes 54, the loop ends and the line after
		// it writes +50. A reward of 0 gives one pass showing +0, and a negative reward skips the
		// loop.
		for(int i = 0; i <=  Money; i++)
		{
			
			// The wait comes before the write, so slot 3 keeps the full amount set by
			// SetMissionTarget until the first resume replaces it with +0.
			yield return new WaitForSeconds(0.01f);
			Level_Text [3].text = "+" + i.ToString ();
			// Combined with the loop's own i++, this makes the step 9. Changing 8 changes how many
			// frames the count takes, but not the final figure.
			i = i + 8;
			
		}
		// The intermediate values are multiples of 9, so this final write is what puts the exact
		// reward on screen.
		Level_Text [3].text = "+" + Money.ToString();
		
		// Stops a coroutine started under this name on this component. This routine is already at
		// its last statement, so its own display work is complete by this point.
		StopCoroutine( "HighscoreTimer" );
	}
}
