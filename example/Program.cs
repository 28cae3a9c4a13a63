using UnityEngine;

/// <summary>
/// Does the host's part: lays out the scene "test" with a "box", a "ball" and an object carrying
/// the specs suite, then loads it. Each failed expectation shows on standard error.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Application.levels["test"] = layOutTestScene;
        Application.LoadLevel("test");
    }

    private static void layOutTestScene()
    {
        new GameObject("box").AddComponent<Renderer>();
        new GameObject("ball").AddComponent<Renderer>();
        new GameObject("specs").AddComponent<specs>();
    }
}
