/*
 * Makes the player flap upward on each left click and, on any collision, stops it, disables
 * flapping and reports the death to GameControl.
 */
using UnityEngine;

public class BirdController : MonoBehaviour
{

    public float upForce;
    private bool isDead = false;

    private Rigidbody2D rb2d;

    // Use this for initialization
    void Start()
    {
        rb2d = GetComponent<Rigidbody2D>();
    }

    void Update()
    {
        if (!isDead)
        {
            if (Input.GetMouseButtonDown(0))
            {
                // Clearing velocity first gives every flap the same lift, whatever the current
                // fall speed.
                rb2d.velocity = Vector2.zero;
                rb2d.AddForce(new Vector2(0, upForce));
            }
        }
    }

    void OnCollisionEnter2D (Collision2D other)
    {
        rb2d.velocity = Vector2.zero;
        isDead = true;
        GameControl.BirdDied();
    }

}
