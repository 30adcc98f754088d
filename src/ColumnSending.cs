/*
 * Spawns column prefabs at x 20 and a random height, at random intervals, while the game is
 * running.
 */
using UnityEngine;

public class ColumnSending : MonoBehaviour
{

	public GameObject columnPrefab;
    public float spawnRate;
    private float timeSinceLastSpawned;

    public float columnMin = -1f;
    public float columnMax = 3.5f;

    private float spawnXPosition = 20f;

    // Use this for initialization
    void Start()
    {
        timeSinceLastSpawned = 0f;
        // This overrides any Inspector value, so the first column always waits 3 seconds.
        spawnRate = 3f;
    }

    // Update is called once per frame
    void Update()
    {
        // The timer keeps counting after game over, but spawning stays blocked until gameOver is
        // cleared.
        timeSinceLastSpawned += Time.deltaTime;
        if(!GameControl.gameOver && timeSinceLastSpawned >= spawnRate)
        {
            timeSinceLastSpawned = 0f;
            // Each spawn picks the next wait between 1.8 and 3 seconds.
            spawnRate = Random.Range(1.8f, 3f);
            float spawnYPosition = Random.Range(columnMin, columnMax);

            Instantiate(columnPrefab, new Vector3(spawnXPosition, spawnYPosition), Quaternion.identity);
        }
	}
}
