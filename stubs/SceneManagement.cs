// A plain stand-in for Unity's scene loading, with the host's frame loop.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement;

public record struct Scene(int buildIndex);

public static class SceneManager
{
    // Scene makers by build index, from the host; the loaded scene's objects, null before a load.
    public static readonly Dictionary<int, Action> scenes = new();
    public static List<GameObject> objects;
    static int active, started;
    static int? loading;

    public static Scene GetActiveScene() => new(active);
    public static void LoadScene(int sceneBuildIndex) => loading = sceneBuildIndex;

    public static void Frame(float deltaTime, bool click)
    {
        (Time.deltaTime, Input.click) = (deltaTime, click);
        var frame = objects?.ToArray() ?? [];
        foreach (var o in frame[started..])
            o.SendMessage("Start");
        started = frame.Length;
        foreach (var o in frame)
            o.SendMessage("Update");
        if (loading is int index)
        {
            (active, loading, objects, started) = (index, null, new(), 0);
            scenes[index]();
        }
    }
}
