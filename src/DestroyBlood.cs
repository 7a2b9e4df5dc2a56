using UnityEngine;

/// <summary>
/// Each Update re-schedules the destroy; the first call already removes the object half a second
/// later.
/// </summary>
public class DestroyBlood : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame


	void Update () {
			Destroy(gameObject, 0.5f);
	}
}
