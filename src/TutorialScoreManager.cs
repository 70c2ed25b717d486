/*
 * Accumulates the tutorial score while scoreIncreasing is set and speeds it up over time. Each
 * 1000/256 (3.90625) points earned adds 0.01875 points per second, capped at 27.5, and lowers
 * GameControl's speedModifier by 0.00625, down to a floor of -8. Both texts are refreshed every
 * frame.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class TutorialScoreManager : MonoBehaviour {

    public Text scoreText;
    public Text coinScoreText;
    public float scoreCount, scoreMath, coinCount;
    public float pointsPerSecond;
    public bool scoreIncreasing;

    public bool Viewer;
    public bool homepage;

    void Awake()
    {
       
    }

    void Start () {

        homepage = true;

	}

    void Update()
    {
        ScoreIncrease();       

        if (scoreIncreasing)
        {
            scoreCount += pointsPerSecond * Time.deltaTime;
            GameControl.control.Score += pointsPerSecond * Time.deltaTime;
            GameControl.control.LongHaulMedalTracker += pointsPerSecond * Time.deltaTime;
        }

        if(pointsPerSecond >= 27.5f)
        {
            pointsPerSecond = 27.5f;
        }

        scoreText.text = "SCORE: " + Mathf.Round(GameControl.control.Score);
        coinScoreText.text = "" + coinCount;       
    }

    void ScoreIncrease()
    {
        if (scoreIncreasing)
        {
            scoreMath += pointsPerSecond * Time.deltaTime;           
        }

        // scoreMath is reset to 0 rather than reduced, so any points past the threshold in that
        // frame are dropped; the -8 floor is reached after 1280 steps.
        if (scoreMath >= 1000f / 256)
        {
            pointsPerSecond += .01875f;
            scoreMath = 0;
            GameControl.control.speedModifier -= .00625f;
        }

        if(GameControl.control.speedModifier <= -8)
        {
            GameControl.control.speedModifier = -8;
        }

    }
}
