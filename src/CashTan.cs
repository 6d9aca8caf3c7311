/*
 * Spawns a copy of insCashTan at this position every createSpeed seconds, default 25. When
 * ApplyDamage drops HP to zero or below, the object is untagged, hidden, made a trigger so it
 * stops blocking, and destroyed five seconds later.
 */
using UnityEngine;

public class CashTan : MonoBehaviour
{

    public GameObject insCashTan;
    float timer;

    public float createSpeed = 25.0f;
    public int HP = 100;

    void Start ()
    {
        // The first spawn waits a full interval.
        timer = Time.time + createSpeed;
    }

    void Update ()
    {
        if (Time.time > timer) {
            timer = Time.time + createSpeed;
            Instantiate (insCashTan, transform.position, Quaternion.identity);
        }
    }

    void RestartTag ()
    {
        tag = "Untagged";
    }

    void ApplyDamage (int damage)
    {
        HP -= damage;
        if (HP <= 0) {
            SendMessage ("RestartTag");
            // hide a body
            GetComponent<Renderer>().enabled = false;
            GetComponent<Collider2D>().isTrigger = true;
            Destroy (gameObject, 5);
        }
    }

}
