/*
 * Enemy health that a Death message lowers by the damage given, destroying the object at zero or
 * below.
 */
using UnityEngine;

public class EnemyBehavior : MonoBehaviour
{

    public int HP = 100;

    void Death (int damage)
    {
        HP -= damage;
        if (HP <= 0) {
            Destroy (gameObject);
        }
    }
}
