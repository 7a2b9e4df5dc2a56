using UnityEngine;

public class RotationAnima : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Turns 2 degrees per frame around Z; speed follows frame rate.
		transform.Rotate(0, 0, -2);
	
	}
}
