/*
 * Reports a death-match score to the Google Play leaderboard.
 */
using UnityEngine;
using GooglePlayGames;


public class DeathMatch : MonoBehaviour
{

    public MainController mainController;
    public PlayerCollector playerCollector;

    bool once = true;

    void Start ()
    {

    }

    public void SendToGoogleScores ()
    {
        // The once flag stops later calls from submitting the score again.
        if (once) {
            once = false;
            // For example, 30 enemies created plus 12 collected gives 42.
            float scores = mainController.allEnemiesCreated + playerCollector.allCollectedScoreForDeathMatch;
            Social.ReportScore ((long)scores, Achivements.leaderBoard, success => { });
        }
    }
}
