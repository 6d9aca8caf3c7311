/*
 * Destroys any object tagged Weapons that enters this trigger area.
 */
using UnityEngine;

public class DestroyByBoundary : MonoBehaviour
{
    void OnTriggerEnter2D (Collider2D other)
    {
        if (other.tag == "Weapons") {
            Destroy (other.gameObject);
        }
    }
}
