/*
 * Moves an object left at the shared scroll speed, stops it on game over, and scores a point when
 * the Player enters its trigger.
 */
using UnityEngine;

public class ScrollingScript : MonoBehaviour
{

    private Rigidbody2D rb2d;

    // Use this for initialization
    void Start()
    {
        rb2d = GetComponent<Rigidbody2D>();
        rb2d.velocity = new Vector2(GameControl.scrollSpeed, 0);
    }

    // Update is called once per frame
    void Update()
    {
        if (GameControl.gameOver)
        {
            rb2d.velocity = Vector2.zero;
        }
    }

    void OnTriggerEnter2D (Collider2D other)
    {
        // Only the Player tag scores, one point per trigger entry.
        if(other.tag == "Player")
        {
            GameControl.BirdScored();
            Debug.Log("Scored");
        }
    }

}
