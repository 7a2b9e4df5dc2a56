using UnityEngine;

public class plyerPos : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Bobs local y between 0 and 1; at 1.1 units per second one full up-and-down takes about
		// 1.8 s.
		float y = Mathf.PingPong (Time.time * 1.1f, 1);
		transform.localPosition = new Vector3 (transform.localPosition.x, y, transform.localPosition.z);
	}
}
