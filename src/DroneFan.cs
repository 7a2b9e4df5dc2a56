/*
 * Spins the object 5000 degrees about its local Y axis every frame, whatever the frame time.
 */
using UnityEngine;

public class DroneFan : MonoBehaviour {
	
	void  Start (){
		
	}
	
	void  Update (){
		transform.Rotate(0, 5000, 0);
	}
}
