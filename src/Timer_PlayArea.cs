/*
 * Counts down from 300 seconds and shows the time left as hh:mm:ss in the Timer text each frame.
 * It also writes the seconds left and the seconds elapsed to PlayerPrefs as whole numbers.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timer_PlayArea : MonoBehaviour
{
	public Text Timer;

	private float timer;
	float TimeCount;

	// Use this for initialization
	void Start () 
	{
		timer = 300;
		TimeCount = 0;

		PlayerPrefs.SetInt("Remain_Time", (int) timer);

	}

	// Update is called once per frame
	void Update () 
	{
		// Clamped at 0, so the display stops at 00:00:00 instead of going negative.
		timer = Mathf.Max(0, timer - Time.deltaTime); 

		System.TimeSpan remaining = System.TimeSpan.FromSeconds(timer);

		float hours = remaining.Hours;
		float minutes = remaining.Minutes;
		float seconds = remaining.Seconds;

		Timer.text = hours.ToString("00") + ":" + minutes.ToString("00") + ":" + seconds.ToString("00");

		PlayerPrefs.SetInt("Remain_Time", (int) timer);

		TimeCount = TimeCount + Time.deltaTime;
		PlayerPrefs.SetInt("Current_Time", (int) TimeCount);

	}
}
