/*
 * Runs a first-launch tutorial as a step machine. The current step is kept in the PlayerPrefs key
 * "DemoTask", and "FirstTimeDemo" switches the whole demo on or off. Start resets the step to 0
 * and hides every panel. Update then reads the step each frame and shows that step's panel, using
 * StepToggle so each step turns on its object groups only once. Step 2 moves on by itself when
 * Board_sc.totalkilled reaches 1, Next_Click moves steps 3 to 7 forward, and step 9 writes
 * FirstTimeDemo 1 so neither Start nor Update runs the demo again.
 */
using UnityEngine;
using System.Collections;

public class FirstTimeDemo_PlayArea : MonoBehaviour {

	/// <summary>
	/// Task1 to Task9 are the step panels, and step 6 shows Task9 rather than Task6.
	/// </summary>
	public GameObject Task1;
	public GameObject Task2;
	public GameObject Task3;
	public GameObject Task4;
	public GameObject Task5;
	public GameObject Task6;
	public GameObject Task7;
	public GameObject Task8;
	public GameObject Task9;

	/// <summary>
	/// Object groups switched as a set when a step is entered; Task1_Object is hidden in Start,
	/// when step 2 moves on and on entering steps 4 to 8, and is shown again at step 9.
	/// </summary>
	public GameObject[] Task1_Object;
	public GameObject[] Task2_Object;
	public GameObject[] Task4_Object;
	public GameObject[] Task5_Object;
	public GameObject[] Task6_Object;
	public GameObject[] Task8_Object;

	/// <summary>
	/// StepToggle flips once per step from 4 to 8 (step 4 expects 0, 5 expects 1, 6 expects 0,
	/// 7 expects 1, 8 expects 0). Entering these steps out of order leaves a one-time block
	/// skipped.
	/// </summary>
	int StepToggle;
	void Start () {
		// PlayerPrefs.GetInt gives 0 for a missing key, so a fresh install runs this reset; once
		// step 9 has stored 1, later loads skip it and leave the panels as the scene placed them.
		if(PlayerPrefs.GetInt("FirstTimeDemo")== 0){
			Task1.SetActive(false);
			Task2.SetActive(false);
			Task3.SetActive(false);
			Task4.SetActive(false);
			Task5.SetActive(false);
			Task6.SetActive(false);
			Task7.SetActive(false);
			Task8.SetActive(false);
			Task9.SetActive(false);
			PlayerPrefs.SetInt("DemoTask", 0);
			for(int i = 0; i<Task1_Object.Length; i++){
				Task1_Object[i].SetActive(false);
			}
		}
	}

	void Update () {

		// Each block reads DemoTask again, so a block that writes a new step lets the blocks below
		// it act in the same frame; when step 2 moves to 3, Task4 is shown before the frame ends.
		if(PlayerPrefs.GetInt("FirstTimeDemo") == 0){

			if(PlayerPrefs.GetInt("DemoTask") == 0){
				Task1.SetActive(true);
			}

			if(PlayerPrefs.GetInt("DemoTask") == 1){
	            for(int i = 0; i<Task2_Object.Length; i++){
					Task2_Object[i].SetActive(true);
				}
	            Task1.SetActive(false);
				Task2.SetActive(true);
			}

			if(PlayerPrefs.GetInt("DemoTask") == 2){
				Task1.SetActive(false);
				Task2.SetActive(false);
				Task3.SetActive(true);

				// Step 2 advances only when the kill count equals exactly 1. This script itself
				// advances DemoTask here, at step 9 and by Next_Click from steps 3 to 7.
				if(Board_sc.totalkilled == 1){
					for(int i = 0; i<Task1_Object.Length; i++){
						Task1_Object[i].SetActive(false);
					}
					for(int i = 0; i<Task4_Object.Length; i++){
						Task4_Object[i].SetActive(true);
					}
					RUN_bullet_New.fire2 = false;
					PlayerPrefs.SetInt("DemoTask", 3);
				}
			}

			if(PlayerPrefs.GetInt("DemoTask") == 3){
				Task1.SetActive(false);
				Task2.SetActive(false);
				Task3.SetActive(false);
				Task4.SetActive(true);
			}


			if(PlayerPrefs.GetInt("DemoTask") == 4){
				Task1.SetActive(false);
				Task2.SetActive(false);
				Task3.SetActive(false);
				Task4.SetActive(false);
				Task5.SetActive(true);

					// Flipping 0 to 1 limits the hide and the coroutine start to the first frame
					// of step 4; without the flip, a new three-second timer would start every
					// frame.
					if(StepToggle == 0){
					StepToggle = 1;
					for(int i = 0; i<Task1_Object.Length; i++){
						Task1_Object[i].SetActive(false);
					}
					StartCoroutine("Task_5_True");
				}
			}

			if(PlayerPrefs.GetInt("DemoTask") == 5){
				Task1.SetActive(false);
				Task2.SetActive(false);
				Task3.SetActive(false);
				Task4.SetActive(false);
				Task5.SetActive(false);
				Task6.SetActive(true);
				if(StepToggle == 1){
					StepToggle = 0;
					for(int i = 0; i<Task1_Object.Length; i++){
						Task1_Object[i].SetActive(false);
					}
					for(int i = 0; i<Task6_Object.Length; i++){
						Task6_Object[i].SetActive(true);
					}
				}
			}


			if(PlayerPrefs.GetInt("DemoTask") == 6){

				if(StepToggle == 0){
					StepToggle = 1;
					for(int i = 0; i<Task1_Object.Length; i++){
						Task1_Object[i].SetActive(false);
					}

					for(int i = 0; i<Task2_Object.Length; i++){
						Task2_Object[i].SetActive(true);
					}
				}

				Task1.SetActive(false);
				Task2.SetActive(false);
				Task4.SetActive(false);
				Task5.SetActive(false);
				Task6.SetActive(false);
				Task7.SetActive(false);
				Task3.SetActive(false);
				// Task8 is not among the panels hidden at this step.
				Task9.SetActive(true);
			}


			if(PlayerPrefs.GetInt("DemoTask") == 7){

				if(StepToggle == 1){
					StepToggle = 0;
					RUN_bullet_New.fire2 = false;
					for(int i = 0; i<Task1_Object.Length; i++){
						Task1_Object[i].SetActive(false);
					}

					for(int i = 0; i<Task4_Object.Length; i++){
						Task4_Object[i].SetActive(true);
					}
				}
				Task1.SetActive(false);
				Task2.SetActive(false);
				Task3.SetActive(false);
				Task4.SetActive(false);
				Task5.SetActive(false);
				Task6.SetActive(false);
				Task9.SetActive(false);
				Task7.SetActive(true);
			}


			if(PlayerPrefs.GetInt("DemoTask") == 8){
				if(StepToggle == 0){
					StepToggle = 1;
					for(int i = 0; i<Task1_Object.Length; i++){
						Task1_Object[i].SetActive(false);
					}
					for(int i = 0; i<Task8_Object.Length; i++){
						Task8_Object[i].SetActive(true);
					}
				}
				Task1.SetActive(false);
				Task2.SetActive(false);
				Task3.SetActive(false);
				Task4.SetActive(false);
				Task5.SetActive(false);
				Task6.SetActive(false);
				Task7.SetActive(false);
				Task9.SetActive(false);
				Task8.SetActive(true);
			}


			if(PlayerPrefs.GetInt("DemoTask") == 9){
				for(int i = 0; i<Task1_Object.Length; i++){
					Task1_Object[i].SetActive(true);
				}
				Task1.SetActive(false);
				Task2.SetActive(false);
				Task3.SetActive(false);
				Task4.SetActive(false);
				Task5.SetActive(false);
				Task6.SetActive(false);
				Task7.SetActive(false);
				Task8.SetActive(false);
				Task9.SetActive(false);
				// Writing 1 turns off this whole Update block from the next frame, and 10 matches
				// no step.
				PlayerPrefs.SetInt("FirstTimeDemo", 1);
				PlayerPrefs.SetInt("DemoTask", 10);
			}



		}
	}

	/// <summary>
	/// The panels of steps 3 to 7 (Task4, Task5, Task6, Task9, Task7) go on to the next step.
	/// </summary>
	public void Next_Click(){
		int task = PlayerPrefs.GetInt("DemoTask");
		// Only steps 3 to 7 respond, so a click during steps 0 to 2 or at step 8 leaves DemoTask
		// unchanged; for example, 7 becomes 8.
		if(task >= 3 && task <= 7){
			PlayerPrefs.SetInt("DemoTask", task + 1);
		}
	}

	IEnumerator Task_5_True(){
		// WaitForSeconds counts scaled time, so a timeScale of 0 keeps the Task5 objects hidden.
		yield return new WaitForSeconds(3f);
		for(int i = 0; i<Task5_Object.Length; i++){
			Task5_Object[i].SetActive(true);
		}
		StopCoroutine("Task_5_True");
	}
}
