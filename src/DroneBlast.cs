/*
 * On start, launches its Rigidbody upward once with an impulse of 10.
 */
using UnityEngine;

public class DroneBlast : MonoBehaviour {
	void  Start (){
		GetComponent<Rigidbody>().AddForce (new Vector3(0, 10, 0), ForceMode.Impulse);
	}
}
