/*
 * Spins each pickup; any trigger entry raises a score shared by all pickups, refreshes the score
 * text and destroys that pickup.
 */
using UnityEngine;
using UnityEngine.UI;

public class CubeController : MonoBehaviour
{
    public Text totalScoreText;
    public Text youWonText;
    private static int score = 0;

    private void Update()
    {
        transform.Rotate(0.1f, 0.1f, 0.1f);
    }

    void OnTriggerEnter(Collider other)
    {
        score++;
        totalScoreText.text = "Total Score: " + score.ToString();
        // The twelfth collection ends the game and shows the win text.
        if (score == 12)
        {
            GameObject.Find("Ball").GetComponent<BallController>().theGameContinues = false;
            youWonText.gameObject.SetActive(true);
        }
        Destroy(this.gameObject);
    }
}
