using UnityEngine;

public class text_open_close : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		
		// Alpha rises 0 to 1 in one second, then falls back.
		float alpha = Mathf.PingPong (Time.time, 1);
		
		// Orange: Color takes 0 to 1, so 151 of 255 for green.
		GetComponent <UnityEngine.UI.Text>().color = new Color(1f, 151f / 255f, 0f, alpha);
	}
}
