using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the static kill counters every frame. Your score and high score both show totalkilled.
/// </summary>
public class FailUnlimited : MonoBehaviour {

	public Text HighScore;
	public Text YourScore;
	public Text Headshort;
	public Text EnimyKill;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		Headshort.text = ""+Board_sc.headshot;
		EnimyKill.text = ""+Board_sc.totalkilled;
		YourScore.text = ""+Board_sc.totalkilled;

		HighScore.text = "" + Board_sc.totalkilled;
	}
}
