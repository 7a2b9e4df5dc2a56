/*
 * Starts its slider at 40 and, on each change, saves the value and applies it as the field of view
 * of the object named Main Camera.
 */
using UnityEngine;
using UnityEngine.UI;


public class SliderZoom : MonoBehaviour
{
Slider MySlider;



	// Use this for initialization
	void Start ()
	
	 {
	  MySlider = gameObject.GetComponent<Slider>();
	  MySlider.value = 40f;
	 }
	
	
	public void  SliderValueChange(float arg)
	
	 {
	
	PlayerPrefs.SetFloat("SetZoomValue", arg);
	GameObject objcam = GameObject.Find("Main Camera");

		if(objcam.GetComponent<Camera>())
				{
				// A field of view under 20 makes rotateobject slow its turning.
				objcam.GetComponent<Camera>().fieldOfView = arg ;
				}
	 }

}
