/*
 * Turns this object from one- or two-finger drags and the arrow keys, at rates scaled by the
 * SENSITIVITY setting and slowed when maincamera's field of view is under 20. First-finger drags
 * over two screen areas near the bottom corners are ignored.
 */
using UnityEngine;

public class rotateobject : MonoBehaviour {
	float x, y;
	float speed;
	
	public bool invertX ;
	public bool invertY ;
    public float sensitivityX = 5.0f;
    public float sensitivityY = 5.0f;


	public Camera maincamera;
	
	bool fire ;
	
	  Rect myRect;
	  Rect myRect1;

	

	Vector2 touchPosition;


	void Start () {



		speed = PlayerPrefs.GetFloat("SENSITIVITY");

	}

	void Update()

	{
	// Re-read every frame so slider changes apply at once.
	speed = PlayerPrefs.GetFloat("SENSITIVITY");
	
		// The first touch's position, with y from the top as the rectangles below measure it.
		if (Input.touchCount > 0) {
			touchPosition = new Vector2 (Input.GetTouch (0).position.x, Screen.height - Input.GetTouch (0).position.y);
		}

		float buttonWidth = Screen.width / 50f;
		float buttonHeight = Screen.height / 50f;

		// Bottom-left box of 1/50 of the screen width and height, in the same y-from-top frame as
		// touchPosition.
		myRect = new Rect(0, Screen.height - buttonHeight, buttonWidth, buttonHeight);

		float buttonWidth1 = Screen.width / 4f;
		float buttonHeight1 = Screen.height / 1.6f;

float touchSpeed = 0 ;

		// Bottom-right box a quarter of the width wide and 62.5% of the height tall; on 1920×1080
		// it covers x 1440–1920 and y 405–1080 from the top.
		myRect1 = new Rect(Screen.width-buttonWidth1, Screen.height- buttonHeight1, buttonWidth1, buttonHeight1);
		
		
		if (Input.touchCount > 0)

		{

			if (Input.GetTouch(0).phase == TouchPhase.Moved && !myRect.Contains(touchPosition) && !myRect1.Contains(touchPosition))


			{


				Vector2 touchDelta = Input.GetTouch(0).deltaPosition;

									 // When zoomed in (field of view under 20), drags turn at a
									 // quarter of the normal rate.
									 if (maincamera.fieldOfView < 20)

				 {

				 touchSpeed = speed * 0.25f;
								}
				 else
				 
				  {
				  
				  

				   touchSpeed = speed * 1f;
				   
				   
				   
				   
				   
				   
				   
				   
				   }






				// Example: speed 5, a 10-pixel sideways move and a 0.016 s frame turn the object
				// 0.8° about y; vertical moves turn it about x.
				transform.Rotate(-touchDelta.y * touchSpeed * Time.deltaTime, touchDelta.x * touchSpeed * Time.deltaTime, 0f);


				var rotationX = transform.rotation.z;



			
				if (rotationX >= 0f)
				{
					rotationX = 0f;

			
				}



			
				
			}
		}



	
		
		// A second finger's drag also turns the object while the first is held or moving; in a
		// frame where the first finger's drag counted too, both turns add up.
		if (Input.touchCount > 1)
		
		{
				
if (Input.GetTouch(0).phase == TouchPhase.Stationary || Input.GetTouch(0).phase == TouchPhase.Moved)
				

			{
				if (Input.GetTouch(1).phase == TouchPhase.Moved)
					
				{	

				Vector2 touchDelta = Input.GetTouch(1).deltaPosition;
					


					if (maincamera.fieldOfView < 20)

				 {

				 touchSpeed = speed * 0.2f;
				 }
				 else
				 
				  {
				  
				  

				   touchSpeed = speed * 1f;
				   }

					





				transform.Rotate(-touchDelta.y * touchSpeed * Time.deltaTime, touchDelta.x * touchSpeed * Time.deltaTime, 0f);


				var rotationX = transform.rotation.z;

				if (rotationX >= 0)
				{
					rotationX = 0f;

				
				}

			

				
				}
			}
		}



		// Arrow keys turn a fixed 0.1° per frame when zoomed and 1° otherwise, without
		// Time.deltaTime, so the rate follows the frame rate.
		if (maincamera.fieldOfView < 20)
			
		{
		
		
		if (Input.GetKey("left"))
		
		{	



transform.Rotate(0, -0.1f, 0);


		}


		if (Input.GetKey("right"))
		
		{	

transform.Rotate(0, 0.1f, 0);

		}

		if (Input.GetKey("up"))
		
		{

transform.Rotate(0.1f, 0, 0);


		}

		if (Input.GetKey("down"))
		
		{

transform.Rotate(-0.1f, 0, 0);


		}
			
		
		
		
		}
		
		
		else
		
		
		{
			if (Input.GetKey("left"))
		
		{	



transform.Rotate(0, -1f, 0);


		}


		if (Input.GetKey("right"))
		
		{	

transform.Rotate(0, 1f, 0);

		}

		if (Input.GetKey("up"))
		
		{

transform.Rotate(1f, 0, 0);


		}

		if (Input.GetKey("down"))
		
		{

transform.Rotate(-1f, 0, 0);


		}
			
			
			
			
			}
			
		
	}

	void OnGUI () {
		



	
	
}
}
