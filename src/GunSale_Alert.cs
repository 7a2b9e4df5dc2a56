/*
 * Shows a weapon-sale prompt whose background is chosen each frame from the saved GunSale_Click
 * index. Declining only hides the canvas. Accepting stores the sale flags, sets Splash.weaspoINT
 * and loads the ChooseGun scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class GunSale_Alert : MonoBehaviour {

	public Canvas GunSale_Can;
	
	public Texture IMG_1;
	public Texture IMG_2;
	public Texture IMG_3;
	public Texture IMG_4;
	public Texture IMG_5;
	
	public RawImage BG;
	private int saleGun;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		saleGun = PlayerPrefs.GetInt ("GunSale_Click");
		
		// Values 1–5 select IMG_1 to IMG_5; any other value leaves the current texture unchanged.
		if (saleGun == 1) {
			BG.GetComponent<RawImage> ().texture = IMG_1;
		} else if (saleGun == 2) {
			BG.GetComponent<RawImage> ().texture = IMG_2;
		} else if (saleGun == 3) {
			BG.GetComponent<RawImage> ().texture = IMG_3;
		} else if (saleGun == 4) {
			BG.GetComponent<RawImage> ().texture = IMG_4;
		} else if (saleGun == 5) {
			BG.GetComponent<RawImage> ().texture = IMG_5;
		}
	}

	public void NO_Click()
	{
		GunSale_Can.enabled = false;
	}
	
	public void Yes_Click()
	{
		GunSale_Can.enabled = false;
		PlayerPrefs.SetInt("WEAPON_SALE",1);
		Splash.weaspoINT = 1;
		PlayerPrefs.SetInt("Weapon",1);
		Application.LoadLevel("ChooseGun");
	}
}
