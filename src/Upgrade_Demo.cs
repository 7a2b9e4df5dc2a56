/*
 * Runs a step-driven tutorial overlay by toggling panels and buttons to match an integer step kept
 * in PlayerPrefs. Start resets the step while the tutorial is unfinished, Task1_Click makes the
 * only in-class move (from 0 to 1), and Update polls the stored step every frame and applies that
 * step's visibility set. Because the state lives in PlayerPrefs, other scripts can advance the
 * step by writing the same key, and this component picks up the change on its next frame.
 */
using UnityEngine;

/// <summary>
/// Drives the first-time upgrade-screen tutorial from two PlayerPrefs keys: "FirstTimeUPgradeDemo"
/// (0 means not yet done) and "UPG_DemoTask" (current step 0 to 10). Task1's button moves step 0
/// to 1, other scripts advance the later steps; Update reacts to the step every frame.
/// </summary>
public class Upgrade_Demo : MonoBehaviour
{
	/// <summary>
	/// Shown only at step 0; hidden again once step 1 is reached.
	/// </summary>
	public GameObject Task1;//StartGame
	public GameObject Task2;//คลิ๊กซ้าย-ขวา , BTN_NEXT
    /// <summary>
    /// Activated at step 1 and left on through steps 2 to 9; only step 10 turns it off.
    /// </summary>
    public GameObject Task2_Enable;
	public GameObject Task3;//เลือกปืน
	public GameObject Task4;//Upgrade+Lv
	public GameObject Task5;//เปลี่ยนปืน
	public GameObject Task6;//เสร็จ
	public GameObject Task7;//ปิดจบ
	/// <summary>
	/// Shown on the odd steps 3, 5 and 7 and hidden on the even steps, where a Task panel is shown
	/// instead.
	/// </summary>
	public GameObject UpgradeBTN;
	/// <summary>
	/// Steps 2 to 10 index slots 0 to 5, so the array needs at least six elements or those steps
	/// throw IndexOutOfRangeException.
	/// </summary>
	public GameObject[] GunSeletedBTN;
	
	void Start () 
	{
		// A missing key reads as 0, so a fresh install counts as not yet done.
		if(PlayerPrefs.GetInt("FirstTimeUPgradeDemo") == 0)//ยังไม่ได้หัดสักทีนึง
		{
            Task1.SetActive(false);
            Task2.SetActive(false);
            // An unfinished tutorial restarts from step 0 on every Start, discarding any step
            // stored from a previous session.
            PlayerPrefs.SetInt("UPG_DemoTask", 0);
		}	
	}

	public void Task1_Click ()
	{
		// The guard makes repeat clicks, or clicks at any later step, do nothing, so the step
		// cannot be pushed back to 1.
		if (PlayerPrefs.GetInt("UPG_DemoTask") == 0)
		{
			PlayerPrefs.SetInt("UPG_DemoTask", 1);
		}
	}

    void Update()
    {
        // Once the flag is 1, Update does nothing on every later frame.
        if (PlayerPrefs.GetInt("FirstTimeUPgradeDemo") == 0)//ยังไม่ได้หัดสักทีนึง
        { 
            //Task1 เริ้มกดเข้าเก้น
            if (PlayerPrefs.GetInt("UPG_DemoTask") == 0)

            {
                // Re-assigned every frame while at step 0, so this static field cannot be changed
                // by other code until the step advances.
                ChooseGun.GUN_IDNEX = 7;
                Task1.SetActive(true);
            }

            // The checks are separate ifs, not else-if, and each rereads the key; only one matches
            // per frame because nothing in between changes the step.
            if (PlayerPrefs.GetInt("UPG_DemoTask") == 1)  
            {
                Task1.SetActive(false);
                Task2.SetActive(true);
                Task2_Enable.SetActive(true);
            }

            if (PlayerPrefs.GetInt("UPG_DemoTask") == 2)
            {
                Task1.SetActive(false);
                Task2.SetActive(false);
                Task3.SetActive(true);
                
                // At steps 2 and 3, slot 2 is the only gun button hidden. For example, at step 3
                // slots 0, 1, 3, 4 and 5 are visible.
                GunSeletedBTN[0].SetActive(true);
                GunSeletedBTN[1].SetActive(true);
                GunSeletedBTN[2].SetActive(false);
                GunSeletedBTN[3].SetActive(true);
                GunSeletedBTN[4].SetActive(true);
                GunSeletedBTN[5].SetActive(true);
            }

            if (PlayerPrefs.GetInt("UPG_DemoTask") == 3)
            {
                Task1.SetActive(false);
                Task2.SetActive(false);
                Task3.SetActive(false);
                UpgradeBTN.SetActive(true);

                GunSeletedBTN[0].SetActive(true);
                GunSeletedBTN[1].SetActive(true);
                GunSeletedBTN[2].SetActive(false);
                GunSeletedBTN[3].SetActive(true);
                GunSeletedBTN[4].SetActive(true);
                GunSeletedBTN[5].SetActive(true);
            }

            if (PlayerPrefs.GetInt("UPG_DemoTask") == 4)
            {
                Task1.SetActive(false);
                Task2.SetActive(false);
                Task3.SetActive(false);
                UpgradeBTN.SetActive(false);
                // At steps 4 and 5 the hidden slot moves to 5 and slot 2 is shown again.
                Task4.SetActive(true);

                GunSeletedBTN[0].SetActive(true);
                GunSeletedBTN[1].SetActive(true);
                GunSeletedBTN[2].SetActive(true);
                GunSeletedBTN[3].SetActive(true);
                GunSeletedBTN[4].SetActive(true);
                GunSeletedBTN[5].SetActive(false);
            }

            if (PlayerPrefs.GetInt("UPG_DemoTask") == 5)
            {
                Task1.SetActive(false);
                Task2.SetActive(false);
                Task3.SetActive(false);
                Task4.SetActive(false);
                UpgradeBTN.SetActive(true);
                
                GunSeletedBTN[0].SetActive(true);
                GunSeletedBTN[1].SetActive(true);
                GunSeletedBTN[2].SetActive(true);
                GunSeletedBTN[3].SetActive(true);
                GunSeletedBTN[4].SetActive(true);
                GunSeletedBTN[5].SetActive(false);
            }

            if (PlayerPrefs.GetInt("UPG_DemoTask") == 6)
            {
                Task1.SetActive(false);
                Task2.SetActive(false);
                Task3.SetActive(false);
                Task4.SetActive(false);
                UpgradeBTN.SetActive(false);
                Task5.SetActive(true);

                GunSeletedBTN[0].SetActive(true);
                // At steps 6 and 7 slot 1 is the one hidden.
                GunSeletedBTN[1].SetActive(false);
                GunSeletedBTN[2].SetActive(true);
                GunSeletedBTN[3].SetActive(true);
                GunSeletedBTN[4].SetActive(true);
                GunSeletedBTN[5].SetActive(true);
            }

            if (PlayerPrefs.GetInt("UPG_DemoTask") == 7)
            {
                Task1.SetActive(false);
                Task2.SetActive(false);
                Task3.SetActive(false);
                Task4.SetActive(false);
                UpgradeBTN.SetActive(true);
                Task5.SetActive(false);


                GunSeletedBTN[0].SetActive(true);
                GunSeletedBTN[1].SetActive(false);
                GunSeletedBTN[2].SetActive(true);
                GunSeletedBTN[3].SetActive(true);
                GunSeletedBTN[4].SetActive(true);
                GunSeletedBTN[5].SetActive(true);
            }

            if (PlayerPrefs.GetInt("UPG_DemoTask") == 8)
            {
                Task1.SetActive(false);
                Task2.SetActive(false);
                Task3.SetActive(false);
                Task4.SetActive(false);
                UpgradeBTN.SetActive(false);
                Task5.SetActive(false);
                Task6.SetActive(true);
                // From step 8 onward all six gun buttons are hidden.
                GunSeletedBTN[0].SetActive(false);
                GunSeletedBTN[1].SetActive(false);
                GunSeletedBTN[2].SetActive(false);
                GunSeletedBTN[3].SetActive(false);
                GunSeletedBTN[4].SetActive(false);
                GunSeletedBTN[5].SetActive(false);
            }

            if (PlayerPrefs.GetInt("UPG_DemoTask") == 9)
            {
                Task1.SetActive(false);
                Task2.SetActive(false);
                Task3.SetActive(false);
                Task4.SetActive(false);
                UpgradeBTN.SetActive(false);
                Task5.SetActive(false);
                Task6.SetActive(false);
                
                                
                // Task6 is hidden in the same block so the two closing panels never overlap.
                Task7.SetActive(true);
                
                GunSeletedBTN[0].SetActive(false);
                GunSeletedBTN[1].SetActive(false);
                GunSeletedBTN[2].SetActive(false);
                GunSeletedBTN[3].SetActive(false);
                GunSeletedBTN[4].SetActive(false);
                GunSeletedBTN[5].SetActive(false);


            }
            // Step 10 hides every object this class controls, Task2_Enable included, and then
            // marks the tutorial done.
            if (PlayerPrefs.GetInt("UPG_DemoTask") == 10)
            {
                Task1.SetActive(false);
                Task2.SetActive(false);
                Task3.SetActive(false);
                Task4.SetActive(false);
                Task5.SetActive(false);
                Task6.SetActive(false);
                Task7.SetActive(false);
                UpgradeBTN.SetActive(false);
                 Task2_Enable.SetActive(false);
                GunSeletedBTN[0].SetActive(false);
                GunSeletedBTN[1].SetActive(false);
                GunSeletedBTN[2].SetActive(false);
                GunSeletedBTN[3].SetActive(false);
                GunSeletedBTN[4].SetActive(false);
                GunSeletedBTN[5].SetActive(false);


                // The step == 9 check has already run this frame, so storing 9 does not re-show
                // Task7. Setting the flag stops Update and Start from acting afterwards, so the
                // stored step stays at 9.
                PlayerPrefs.SetInt("UPG_DemoTask", 9);
                PlayerPrefs.SetInt("FirstTimeUPgradeDemo", 1);
                
            }

        }
    }
}
