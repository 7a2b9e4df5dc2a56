using UnityEngine;
using System.Collections;

/// <summary>
/// On "All_Alert": the no-internet notice for scenes whose camera holds no screen controller.
/// </summary>
public class NEW : MonoBehaviour {

	public Canvas No_Intrnet;

	public void Open_Nointernet_Alert () {
		No_Intrnet.enabled = true;
	}
}
