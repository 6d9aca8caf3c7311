/*
 * Gives the object one push of (25, 50) on start and destroys it on AddScore.
 */
using UnityEngine;

public class CashatBehavior : MonoBehaviour {

    private RaycastHit hit;
    private Ray ray;

	void Start () {
        GetComponent<Rigidbody2D>().AddForce(new Vector2(25,50));
    }
	
	void Update () {
        
	}

    void AddScore()
    {
        Destroy(gameObject);
    }
}
