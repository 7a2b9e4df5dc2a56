/*
 * Loads the saved SENSITIVITY into this slider and saves each new value back, where rotateobject
 * reads it every frame.
 */
using UnityEngine;
using UnityEngine.UI;


public class SliderControl : MonoBehaviour
{
Slider MySlider;



	// Use this for initialization
	void Start ()
	
	 {
	  MySlider = gameObject.GetComponent<Slider>();
	  MySlider.value = PlayerPrefs.GetFloat("SENSITIVITY");
	 }
	
	
	public void  SliderValueChange(float arg)
	
	 {
	PlayerPrefs.SetFloat("SENSITIVITY", arg);
				
		Debug.Log(PlayerPrefs.GetFloat("SENSITIVITY"));
	 }

}
