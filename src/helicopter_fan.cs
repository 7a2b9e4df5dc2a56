using UnityEngine;

public class helicopter_fan : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
	
    }
	
    // Update is called once per frame
    void Update()
    {
        // A fixed 25 degrees per frame, so the spin speed depends on frame rate.
        transform.Rotate(0f, 25F, 0f);   

    }
}
