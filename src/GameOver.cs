/*
 * When an Enemy-tagged collider enters this trigger, it shows GAME OVER. In the DeathMatch scene
 * it also submits the score. It then calls fader.EndScene(true) on every frame after that.
 */
using UnityEngine;

public class GameOver : MonoBehaviour
{

    public GUIText informator;
    public Fader fader;
    bool refresh;

    void Start ()
    {
        refresh = false;
    }

    void Update ()
    {
        if (refresh) {
            fader.EndScene(true);
        }

    }

    void OnTriggerEnter2D (Collider2D other)
    {
        if (other.tag == "Enemy") {
            informator.text = "GAME OVER";
            if (Application.loadedLevelName == "DeathMatch") {
                // Any failure to find the DeathMatch-tagged object or its component is swallowed,
                // so game over still goes ahead.
                try {
                    GameObject.FindGameObjectWithTag ("DeathMatch").GetComponent<DeathMatch> ().SendToGoogleScores ();
                } catch {

                }
            }
            refresh = true;
				
        }
    }



}
