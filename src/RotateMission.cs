using UnityEngine;

public class RotateMission : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Turns 5 degrees per frame around Z, so speed follows frame rate.
		transform.Rotate(0, 0, -5);
	}
}
