/*
 * Shows a reward-video prompt whose background follows the saved CheckRewardVideo value.
 * Watch_Click starts two coroutines side by side. One checks connectivity and shows the ad or a
 * no-connection notice; the other locks the button for five seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class WatchRewrdVideo_Alert : MonoBehaviour {

	public Button FreeBTN;
	public Canvas WatchRewardCan;

	public Texture IMG_1;
	public Texture IMG_2;
	public Texture IMG_3;

	public RawImage BG;
	private int rewardVideo;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		rewardVideo = PlayerPrefs.GetInt ("CheckRewardVideo");

		// Values 1–3 select IMG_1 to IMG_3; other values keep the current texture.
		if (rewardVideo == 1) {
			BG.GetComponent<RawImage> ().texture = IMG_1;
		} else if (rewardVideo == 2) {
			BG.GetComponent<RawImage> ().texture = IMG_2;
		} else if (rewardVideo == 3) {
			BG.GetComponent<RawImage> ().texture = IMG_3;
		}
	}

	public void Close_Click()
	{
		WatchRewardCan.enabled = false;
		// The click sound plays on close only when no reward flag is set.
		if(PlayerPrefs.GetInt ("CheckRewardVideo") == 0)
		{
			var sound = GameObject.Find ("SOUND");
			if (sound) {
				sound.GetComponent<SoundManager> ().BTN_Click_Partical ();
			}
		}
	}

	public void Watch_Click()
	{
		StartCoroutine(FalseBTN ());
		StartCoroutine(FalseBTN_Click ());
	}

	IEnumerator FalseBTN()
	{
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

			var allAlert = GameObject.Find ("All_Alert");
			var mainCamera = GameObject.Find ("Main Camera");
			
			// Tries ChooseGun, then Splash on "Main Camera", then the NEW component on
			// "All_Alert", stopping at the first one found.
			if(mainCamera.GetComponent<ChooseGun>())
			{
				mainCamera.GetComponent<ChooseGun>().NOInterNet_Open();
			}
			else if(mainCamera.GetComponent<Splash>())
			{
				mainCamera.GetComponent<Splash>().NOInterNet_Open();
			}
			else if(allAlert)
			{
				allAlert.GetComponent<NEW>().Open_Nointernet_Alert ();
			}
			
		}
		
		yield return new WaitForSeconds (5.0f);

	}

	/// <summary>
	/// Runs independently of the ad request, so the button re-enables after five seconds even if
	/// the request is still pending.
	/// </summary>
	IEnumerator FalseBTN_Click()
	{
		FreeBTN.interactable = false;

		yield return new WaitForSeconds (5.0f);
		FreeBTN.interactable = true;
	}
}
