using UnityEngine;

public class image_open_close : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
		
	}
	
	// Update is called once per frame
	void Update ()
	{


		// Alpha climbs 0 to 2 over 2 seconds, then falls back over 2 seconds.
		float alpha = Mathf.PingPong (Time.time, 2);

		GetComponent <UnityEngine.UI.RawImage>().color = new Color(1, 1, 1, alpha);
	}
}
