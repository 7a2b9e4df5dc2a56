using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Reward-video offer popup; its image is chosen by "CheckRewardVideo" (1-3), which other panels
/// set before opening it.
/// </summary>
public class WatchRewrdVideo_Alert : MonoBehaviour {

	public Button FreeBTN;
	public Canvas WatchRewardCan;

	public Texture IMG_1;
	public Texture IMG_2;
	public Texture IMG_3;

	public RawImage BG;
	private int i;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		i = PlayerPrefs.GetInt ("CheckRewardVideo");

		if (i == 1) {
			BG.GetComponent<RawImage> ().texture = IMG_1;
		} else if (i == 2) {
			BG.GetComponent<RawImage> ().texture = IMG_2;
		} else if (i == 3) {
			BG.GetComponent<RawImage> ().texture = IMG_3;
		}
	}

	public void Close_Click()
	{
		WatchRewardCan.enabled = false;
		// The click sound plays only when no reward offer is pending.
		if(PlayerPrefs.GetInt ("CheckRewardVideo") == 0)
		{
			var Soundd = GameObject.Find ("SOUND");
			if (Soundd) {
				Soundd.GetComponent<SoundManager> ().BTN_Click_Partical ();
			}
		}
	}

	public void Watch_Click()
	{
		// The button lock runs as a separate 5-second timer, independent of how long the
		// connectivity check takes.
		StartCoroutine(FalseBTN ());
		StartCoroutine(FalseBTN_Click ());
	}

	IEnumerator FalseBTN()
	{
		WWW www = new WWW("http://google.com");
		yield return www;
		if (www.error == null)
		{
			var EQ = GameObject.Find ("SOUND");
			if (EQ) {
				EQ.GetComponent<GoogleMobileAdsDemoScript>().Show_R ();
			}
			
		}
		else
		{
			Debug.Log("NO Internet Connection...");

			// Fallback for scenes with neither controller on the main camera: the "All_Alert"
			// object's handler is used instead.
			var NOINT = GameObject.Find ("All_Alert");
			var NOINT1 = GameObject.Find ("Main Camera");
			
			if(NOINT1.GetComponent<ChooseGun>())
			{
				NOINT1.GetComponent<ChooseGun>().NOInterNet_Open();
			}
			else if(NOINT1.GetComponent<Splash>())
			{
				NOINT1.GetComponent<Splash>().NOInterNet_Open();
			}
			else if(NOINT)
			{
				NOINT.GetComponent<NEW>().Open_Nointernet_Alert ();
			}
			
		}
		
		yield return new WaitForSeconds (5.0f);

	}

	IEnumerator FalseBTN_Click()
	{
		FreeBTN.interactable = false;

		yield return new WaitForSeconds (5.0f);
		FreeBTN.interactable = true;
	}
}
