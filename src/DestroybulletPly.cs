/*
 * Both callbacks are empty, so this component has no behaviour.
 */
using UnityEngine;

public class DestroybulletPly : MonoBehaviour {
	void  Start (){
		
	}
	
	void  Update (){
	}
}
