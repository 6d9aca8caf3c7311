/*
 * Each EndScene call raises alpha by fadeSpeed times deltaTime; at 1 it reloads the current level
 * or loads level 0.
 */
using UnityEngine;

public class Fader : MonoBehaviour
{

    public float fadeSpeed = 1.5f;
    public float alpha;

    public void EndScene (bool refresh)
    {
        alpha += fadeSpeed * Time.deltaTime;
        if (alpha >= 1) {
            Application.LoadLevel (refresh ? Application.loadedLevel : 0);
        }
    }
}
