using UnityEngine;

public class Gold_Money_Current : MonoBehaviour
{
    public UnityEngine.UI.Text TotalMoneyTXT;
    public UnityEngine.UI.Text TotalGoldTXT;
	// Use this for initialization
	void Start ()
	
	 {
	
	 }
	
	// Update is called once per frame
	void Update ()
	
	 {
	 // Read from PlayerPrefs every frame so changes made anywhere show without a refresh call.
	 TotalMoneyTXT.text = "" + PlayerPrefs.GetInt("ELITE_MONEY");
	 TotalGoldTXT.text = "" + PlayerPrefs.GetInt("ELITE_GOLD");
	 
	 }
}
