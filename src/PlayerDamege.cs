using UnityEngine;
using UnityEngine.UI;
public class PlayerDamege : MonoBehaviour {

 public Image Healthbar;
	public float Health;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void TakeDamage(float Amount)
	{
		Health -= Amount;
		// Fill is read from Health before the clamp; -10 health still sets the bar to -0.1.
		Healthbar.fillAmount = Health / 100.0f;
		// At zero or below the collider goes.
		if (Health <= 0)
		{
			Health = 0;
			// Removing the collider stops further hits from reaching this object.
			Destroy(GetComponent<CapsuleCollider>());
		}
		else if (Health > 100)
		{
			Health = 100;
		}
	}
}
