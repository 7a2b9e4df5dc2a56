using UnityEngine;

public class EnergyBar : MonoBehaviour
{
public GameObject[] energybar;
	
	// Use this for initialization
	void Start ()
	
	 {
	
	 }
	
	// Update is called once per frame
	void Update ()
	
	 {
	
	 // energybar needs at least ten entries; the first ZF3D_HEALTH of them are shown.
	 for(int i = 0; i < 10; i++)
	
	  {
	if(i < PlayerPrefs.GetInt("ZF3D_HEALTH"))
	
	{
	
	energybar[i].SetActive(true) ;
	
	} 
	      else 
	      
	       {
		   energybar[i].SetActive(false) ;
		   }
	
	
	
	}
	
	}
}
