// The host: makes the scene the Unity editor would hold and plays it from typed input.
using System;
using System.Linq;
using UnityEngine;
using static UnityEngine.SceneManagement.SceneManager;
using UnityEngine.UI;

public static class Game
{
    static GameObject bird;
    static Text scoreText;

    public static void Main()
    {
        // Made before any scene load, while the scene list is null, so this body stays out of
        // every scene, gets no Start or Update, and serves only as a template.
        var columnPrefab = Body(0, 0);
        columnPrefab.AddComponent<ScrollingScript>();
        // Runs inside Frame once the object list is reset, so everything made here belongs to the
        // new scene, and bird and scoreText point at this load's objects.
        scenes[0] = () =>
        {
            bird = Body(0, 0);
            bird.tag = "Player";
            bird.AddComponent<BirdController>().upForce = 200;
            Body(0, -4.5f).AddComponent<BackgroundManager>();
            Body(16.625f, -4.5f).AddComponent<BackgroundManager>();
            new GameObject().AddComponent<ColumnSending>().columnPrefab = columnPrefab;
            scoreText = new GameObject().AddComponent<Text>();
            new GameObject().AddComponent<GameControl>().scoreText = scoreText;
        };
        LoadScene(0);
        Frame(0, false); // a load happens at the end of a frame
        while (Console.ReadLine() is { } line)
        {
            if (line == "hit")
                bird.SendMessage("OnCollisionEnter2D", new Collision2D());
            if (line == "pass")
                objects.LastOrDefault(o => o.GetComponent<ScrollingScript>() != null)?.SendMessage("OnTriggerEnter2D", bird.GetComponent<BoxCollider2D>());
            // A number runs that many seconds in 0.02 s frames, so 3.1 gives 155 frames; any other
            // line, click included, runs one frame, and click is set only then.
            for (var i = float.TryParse(line, out var seconds) ? MathF.Round(seconds / 0.02f) : 1; i > 0; i--)
                Frame(0.02f, line == "click");
            Console.WriteLine($"score {scoreText.text} over {GameControl.gameOver}" + string.Concat(
                from o in objects
                let body = o.GetComponent<Rigidbody2D>()
                where body != null
                select $" | {o.transform.position.x:F2} {o.transform.position.y:F2} {body.velocity.x:F2} {body.velocity.y:F2}"));
        }
    }

    static GameObject Body(float x, float y)
    {
        var body = new GameObject { transform = { position = new(x, y) } };
        body.AddComponent<Rigidbody2D>();
        body.AddComponent<BoxCollider2D>();
        return body;
    }
}
