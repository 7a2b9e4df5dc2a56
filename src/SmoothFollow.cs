using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SmoothFollow : MonoBehaviour
{
	[SerializeField]
	private Transform target;

	[SerializeField]
	private float distance = 10.0f;

	[SerializeField]
	private float height = 5.0f;

	[SerializeField]
	private float rotationDamping;

	[SerializeField]
	private float heightDamping;

    private Vector3 CameraPos;
    private Vector3 CameraRot;
    /// <summary>
    /// Static flag shared by every instance; Wait sets it back to true after restoring the camera.
    /// </summary>
    public static bool CameraCampletPos = true;

    private bool Check;

    GameObject slowBullet;

    void Start()
    {
        
    }

    /// <summary>
    /// Must be called before ChangeCamera, or the restore falls back to the zero vectors.
    /// </summary>
    public void GetCameraPos()
    {
        CameraPos = transform.position;
        CameraRot = transform.eulerAngles;
    }

    public void ChangeCamera()
    {
        StartCoroutine("Wait");
    }

    /// <summary>
    /// Restores the saved pose 2 seconds later, overriding any follow done in between.
    /// </summary>
    IEnumerator Wait()
    {
        yield return new WaitForSeconds(2f);
        transform.position = CameraPos;
        transform.eulerAngles = CameraRot;
        CameraCampletPos = true;
    }

    void LateUpdate()
	{
        // Follows the first object named like a cloned slow_bullet. It stops updating when no such
        // object exists.
        slowBullet = GameObject.Find("slow_bullet(Clone)");

        if (!slowBullet)
        {
            return;
        }

        // Calculate the current rotation angles
        var wantedRotationAngle = slowBullet.transform.eulerAngles.y;
		var wantedHeight = slowBullet.transform.position.y + height;

		var currentRotationAngle = transform.eulerAngles.y;
		var currentHeight = transform.position.y;

		// Damp the rotation around the y-axis
		currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);

		// Damp the height
		currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

		// Convert the angle into a rotation
		var currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);

		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = slowBullet.transform.position;
		// Horizontal offset uses the damped yaw, but the base position snaps to the bullet every
		// frame.
		transform.position -= currentRotation * Vector3.forward * distance;

		// Set the height of the camera
		transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);

		// Always look at the target
		transform.LookAt(slowBullet.transform);
	}

}
