/*
 * Holds the camera at its starting offset from the ball after each frame's movement, and lets the
 * right mouse button turn it about its up axis; both stop once the ball's game flag clears.
 */
using UnityEngine;

public class CameraController : MonoBehaviour
{
    public GameObject ball;
    private Vector3 cameraOffset;

    private Quaternion defaultCameraRotation;

    void Start()
    {
        cameraOffset = transform.position - ball.transform.position;
        defaultCameraRotation = transform.rotation;
    }

    void LateUpdate()
    {
        if (GameObject.Find("Ball").GetComponent<BallController>().theGameContinues == true)
        {
            transform.position = ball.transform.position + cameraOffset;

            if (Input.GetMouseButton(1))
            {
                transform.Rotate(Vector3.up, Input.GetAxis("Mouse X"));
            }
            else
            {
                // Releasing the button snaps back to the start rotation.
                transform.rotation = defaultCameraRotation;
            }
        }
    }
}
