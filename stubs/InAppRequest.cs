// Stand-in for the app store's billing on "SOUND". Every purchase answers unpaid: nothing is
// credited and no FirstTime_PKG key is set.
using UnityEngine;

public class InAppRequest : MonoBehaviour {

	// The product that the game last asked the store for.
	public static string LastRequest;

	public void Buy_30_Gold () { LastRequest = "Buy_30_Gold"; }
	public void Buy_80_Gold () { LastRequest = "Buy_80_Gold"; }
	public void Buy_170_Gold () { LastRequest = "Buy_170_Gold"; }
	public void Buy_350_Gold () { LastRequest = "Buy_350_Gold"; }
	public void Buy_950_Gold () { LastRequest = "Buy_950_Gold"; }
	public void Buy_2200_Gold () { LastRequest = "Buy_2200_Gold"; }
	public void Buy_3000_Money () { LastRequest = "Buy_3000_Money"; }
	public void Buy_8000_Money () { LastRequest = "Buy_8000_Money"; }
	public void Buy_18000_Money () { LastRequest = "Buy_18000_Money"; }
	public void Buy_38000_Money () { LastRequest = "Buy_38000_Money"; }
	public void Buy_100000_Money () { LastRequest = "Buy_100000_Money"; }
	public void Buy_210000_Money () { LastRequest = "Buy_210000_Money"; }
	public void Buy_1Dollar_Pkg () { LastRequest = "Buy_1Dollar_Pkg"; }
	public void Buy_4Dollar_Pkg () { LastRequest = "Buy_4Dollar_Pkg"; }
	public void Buy_7Dollar_Pkg () { LastRequest = "Buy_7Dollar_Pkg"; }
	public void Buy_10Dollar_Pkg () { LastRequest = "Buy_10Dollar_Pkg"; }
}
