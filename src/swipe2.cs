using UnityEngine;
using System.Collections;

/// <summary>
/// On each gun model of the weapon screen: while enabled, a horizontal drag turns the model.
/// </summary>
public class swipe2 : MonoBehaviour {

	public float speed = 10.0f;

	void Update () {
		if (Input.touchCount > 0 && Input.GetTouch (0).phase == TouchPhase.Moved) {
			transform.Rotate (0f, -Input.GetTouch (0).deltaPosition.x * speed * Time.deltaTime, 0f, Space.World);
		}
	}
}
