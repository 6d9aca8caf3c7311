// The host: builds the level "DeathMatch" as the editor would, and plays it.
using UnityEngine;
using static Level;

// Build must run first: it loads level 1, which empties the static scene, and then repopulates it.
Build ();
// Each frame sends Start once per object, then Update, and advances Time.time by one.
GameObject.Frames (30);
// Creates an object tagged Enemy and sends its collider to every component of goal's object as
// OnTriggerEnter2D.
Enters (goal, "Enemy");
GameObject.Frames (1);
System.Console.WriteLine ($"{goal.informator.text}, score {Social.scores[Achivements.leaderBoard]}, level {Application.loadedLevel} loaded");

public static class Level
{
    /// <summary>
    /// Static handles shared by the host and the tests; each Build call replaces them.
    /// </summary>
    public static GameOver goal;
    public static DeathMatch match;
    public static CashTan tan;
    public static DogBehavior dog;

    public static void Build ()
    {
        Application.LoadLevel (1);
        Application.loadedLevelName = "DeathMatch";
        goal = new GameObject ().AddComponent<GameOver> ();
        goal.informator = goal.gameObject.AddComponent<GUIText> ();
        goal.fader = goal.gameObject.AddComponent<Fader> ();
        match = new GameObject { tag = "DeathMatch" }.AddComponent<DeathMatch> ();
        match.mainController = match.gameObject.AddComponent<MainController> ();
        match.playerCollector = match.gameObject.AddComponent<PlayerCollector> ();
        match.mainController.allEnemiesCreated = 12;
        match.playerCollector.allCollectedScoreForDeathMatch = 30;
        tan = new GameObject ().AddComponent<CashTan> ();
        // Passing true keeps this template out of the scene, so it never receives Start or Update.
        tan.insCashTan = new GameObject (true);
        tan.insCashTan.AddComponent<Rigidbody2D> ();
        tan.insCashTan.AddComponent<CashatBehavior> ();
        dog = new GameObject ().AddComponent<Animator> ().gameObject.AddComponent<DogBehavior> ();
    }

    public static void Enters (Component target, string tag) => target.SendMessage ("OnTriggerEnter2D", new GameObject { tag = tag }.AddComponent<Collider2D> ());
}
