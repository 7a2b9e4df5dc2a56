using UnityEngine;

public class bomb_scop_rotate : MonoBehaviour {
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// Turns 2 degrees per frame around Y; speed follows frame rate.
		transform.Rotate(new Vector3(0, 2, 0));
	}
}
