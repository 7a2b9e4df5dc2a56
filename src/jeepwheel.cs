using UnityEngine;

public class jeepwheel : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	
	 {}
	
	// Update is called once per frame
	void Update ()
	
	 {
	// Wheels spin 2 degrees per frame until any jeep parks; the rate depends on frame rate.
	if(PlayerPrefs.GetInt("Stop_Wheel") == 0)
	
		 {
		transform.Rotate(2f,0,0);
		}
	}
}
