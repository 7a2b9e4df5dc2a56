using UnityEngine;
public class shaderanim : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Offset runs 0 to 5 in 100 seconds, then back, equally on both axes.
		float t = Mathf.PingPong(Time.time*0.05f, 5f);
		GetComponent<Renderer>().material.SetTextureOffset ("_MKGlowTex", new Vector2(t, t));   
	}
}
