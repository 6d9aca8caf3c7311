/*
 * Waits sleep seconds after the scene starts, then loads build index 0.
 */
using UnityEngine;

public class DestroyScene : MonoBehaviour
{

    public float sleep;
    float timer;

    void Start ()
    {
        timer = Time.time + sleep;
    }

    void Update ()
    {
        if (Time.time > timer) {
            Application.LoadLevel (0);

        }
    }
}
