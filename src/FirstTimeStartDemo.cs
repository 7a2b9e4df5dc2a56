using UnityEngine;

public class FirstTimeStartDemo : MonoBehaviour {

	public GameObject[] FirstTimeObject;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame once the tutorial is finished, rehiding these objects and rewriting the
		// flag.
		if(PlayerPrefs.GetInt("FirstTimeDemo") == 1){
			for(int i = 0; i<FirstTimeObject.Length; i++){
				FirstTimeObject[i].SetActive(false);
			}
			PlayerPrefs.SetInt("AHI_CompleteTutorial", 1);
		}
	}
}
