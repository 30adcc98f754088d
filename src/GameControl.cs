using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameControl : MonoBehaviour
{
    
    /// <summary>
    /// Statics outlive scene reloads, so they must be reset by hand.
    /// </summary>
    public static bool gameOver = false;
    public static float scrollSpeed = -3f;

    public Text scoreText;
    private static int score = 0;
    
    //Function to call if the bird dies, called in BirdController.cs using GameControl.BirdDied();
    public static void BirdDied()
    {
        gameOver = true;
    }

    //Function to call if the bird scores, called in ScrollingScript.cs using GameControl.BirdScored();
    public static void BirdScored()
    {
        score++;
    }

    // Update is called once per frame
    void Update()
    {
        if (gameOver)
        {
            if (Input.GetMouseButtonDown(0))
            {
                gameOver = false;
                score = 0;

                // Reloading reruns every Start, which restores scroll velocities and the spawn
                // timer.
                SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
            }
        }

        scoreText.text = "" + score;
	}
			
}
