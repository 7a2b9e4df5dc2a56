using UnityEngine;
using System.Collections;

/// <summary>
/// Moves its bullet forward at its speed each frame, until turned off on impact: once the scripts
/// beside it have had the hit, so that the pool can reuse it.
/// </summary>
public class SimpleBullet : MonoBehaviour {

	public float speed = 100.0f;

	bool hit;

	void Update () {
		transform.Translate (Vector3.forward * speed * Time.deltaTime);
	}

	void OnCollisionEnter (Collision col) {
		hit = true;
	}

	void LateUpdate () {
		if (hit) {
			hit = false;
			gameObject.SetActive (false);
		}
	}
}
