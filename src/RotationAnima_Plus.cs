using UnityEngine;

public class RotationAnima_Plus : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Turns opposite to RotationAnima, +2 degrees per frame around Z.
		transform.Rotate(0, 0, 2);
		
	}
}
