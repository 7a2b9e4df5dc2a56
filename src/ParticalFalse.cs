/*
 * Hides this object's mesh every frame while the shared slow_motion_running preference equals 1.
 */
using UnityEngine;

public class ParticalFalse : MonoBehaviour
{
    void Start()
    {

    }

    void Update()
    {
        if (PlayerPrefs.GetInt("slow_motion_running") == 1)
        {
            GetComponent<MeshRenderer>().enabled = false;
        }
    }

    void OnCollisionEnter(Collision col)
    {
        
    }
	
}
