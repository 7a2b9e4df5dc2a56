using UnityEngine;
using System.Collections;

/// <summary>
/// Moves its bullet forward at its speed each frame, until turned off on impact.
/// </summary>
public class SimpleBullet : MonoBehaviour {

	public float speed = 100.0f;

	void Update () {
		transform.Translate (Vector3.forward * speed * Time.deltaTime);
	}
}
