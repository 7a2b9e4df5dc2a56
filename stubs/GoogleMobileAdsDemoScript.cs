// Stand-in for the ad service (banner, interstitial and reward video) on "SOUND".
// No ad is ever shown and no reward is granted.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour {

	public void ShowBannerAds () { }
	public void HideBannerAds () { }
	public void Show_I () { }
	public void Show_R () { }
}
