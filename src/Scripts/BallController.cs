/*
 * Moves the ball straight from axis input each physics step while the game flag is set, and zeroes
 * its rigidbody velocity once the flag clears.
 */
using UnityEngine;

public class BallController : MonoBehaviour
{
    public bool theGameContinues = true;

    private void FixedUpdate()
    {
        if (theGameContinues)
        {
            if (Input.GetAxis("Vertical") != 0 || Input.GetAxis("Horizontal") != 0)
            {
                // Vertical input moves along negative x and horizontal along z, so full Vertical
                // input shifts x by -0.15 each step.
                transform.position = new Vector3(transform.position.x - (0.15f * Input.GetAxis("Vertical")), transform.position.y, transform.position.z + (0.15f * Input.GetAxis("Horizontal")));
            }
        }
        else
        {
            GetComponent<Rigidbody>().velocity = Vector3.zero;
        }
    }
}
