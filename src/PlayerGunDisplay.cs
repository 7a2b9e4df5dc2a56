using UnityEngine;
using System.Collections;

/// <summary>
/// Injection is true while the first-aid injection plays.
/// </summary>
public class PlayerGunDisplay : MonoBehaviour {

	public static bool Injection = false;
}
