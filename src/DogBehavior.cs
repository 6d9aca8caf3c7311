/*
 * Attacks and takes damage. While it touches an Enemy-tagged collider, it keeps a reference to
 * that enemy and sets the Hit animation flag. HitCompleate sends Death with damageForEnemy to that
 * enemy, and FireEnd clears Hit. ApplyDamage works the same way as in CashTan.
 */
using UnityEngine;

public class DogBehavior : MonoBehaviour
{

    Animator anim;
    GameObject enemyCol;
    float timer;

    public int HP = 100;
    public int damageForEnemy = 100;
    public float sleepTime = 10.0f;

    void Start ()
    {
        anim = GetComponent<Animator> ();
        timer = Time.time;
    }

    void Update ()
    {
    }

    void FireEnd ()
    {
        anim.SetBool ("Hit", false);
    }

    void HitCompleate ()
    {
        // enemyCol is set only in OnCollisionStay2D, so this needs an earlier contact with an
        // Enemy.
        enemyCol.SendMessage ("Death", damageForEnemy);
    }

    void RestartTag ()
    {
        tag = "Untagged";
    }

    void ApplyDamage (int amount)
    {
        HP -= amount;
        if (HP <= 0) {
            SendMessage ("RestartTag");
            // hide a body
            GetComponent<Renderer>().enabled = false;
            GetComponent<Collider2D>().isTrigger = true;
            Destroy (gameObject, 5);
            
        }
    }

    void OnCollisionStay2D (Collision2D coll)
    {
        if (coll.gameObject.tag == "Enemy") {
            // Each frame of contact overwrites this, so the most recent enemy is the one that gets
            // hit.
            enemyCol = coll.gameObject;
            
            anim.SetBool ("Hit", true);
        }
    }
}
