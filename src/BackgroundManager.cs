/*
 * Moves the ground left at the shared scroll speed, stops it once the game is over, and keeps
 * jumping it forward so it loops endlessly.
 */
using UnityEngine;

public class BackgroundManager : MonoBehaviour
{

    private BoxCollider2D groundCollider;
    private Rigidbody2D rb2d;

    // Use this for initialization
    void Start()
    {
        groundCollider = GetComponent<BoxCollider2D>();
        rb2d = GetComponent<Rigidbody2D>();
        rb2d.velocity = new Vector2(GameControl.scrollSpeed, 0);
    }

// Update is called once per frame
void Update () {
	    if(GameControl.gameOver)
        {
            rb2d.velocity = Vector2.zero;
        }

        // Past x -6.65 the object jumps 33.25 units right; for example, at x -6.7 it lands at
        // 26.55, ahead of the view.
        if(transform.position.x < -6.65)
        {
            RepositionBackground();
        }
    }

    private void RepositionBackground()
    {
        Vector2 groundOffset = new Vector2(33.25f, 0);
        transform.position = (Vector2)transform.position + groundOffset;
    }

}
