/*
 * Tests gunpowder's selector and matchers against the stub scene, one behaviour per test. Each
 * test builds the objects it needs under names of its own. Matcher checks run inside Logged, which
 * captures standard error, so a test can compare the exact failure message, or the empty string
 * when nothing failed.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's scene and gunpowder's queue are static, and the matchers log to the console.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SpecTests
{
    // Each test names its own objects, so objects left by another test are never found.
    private readonly gunpowder spec = new GameObject("spec").AddComponent<gunpowder>();

    /// <summary>
    /// Runs the action with standard error redirected into a string and returns what was written.
    /// </summary>
    internal static string Logged(Action action)
    {
        TextWriter error = Console.Error;
        StringWriter log = new StringWriter();
        Console.SetError(log);
        try
        {
            action();
        }
        finally
        {
            // Restoring in finally puts the real error stream back even when the action throws, as
            // the bare-object case in the visibility test does.
            Console.SetError(error);
        }
        // Line endings are normalized to "\n" so the expected messages hold on every platform.
        return log.ToString().Replace(Environment.NewLine, "\n");
    }

    [Fact]
    public void SelectorFindsTheObjectOfThatName()
    {
        new GameObject("found");

        Assert.Same(GameObject.Find("found"), spec.@_.Invoke("found").getGameObject());
        // No object has this name, so the selector is still built but holds null.
        Assert.Null(spec.@_.Invoke("nothing has this name").getGameObject());
    }

    [Fact]
    public void MoveToMovesTheObject()
    {
        GameObject mover = new GameObject("mover");

        spec.@_.Invoke("mover").moveTo(0, 3, 2);

        Assert.Equal(new Vector3(0, 3, 2), mover.transform.position);
    }

    [Fact]
    public void ToEqualLogsOnlyAMismatch()
    {
        new GameObject("equal");

        Assert.Equal("", Logged(() => spec.expect.Invoke(1).toEqual(1)));
        Assert.Equal("Expected 3 to equal 1\n", Logged(() => spec.expect.Invoke(3).toEqual(1)));
        Assert.Equal("", Logged(() => spec.expect.Invoke(spec.@_.Invoke("equal")).toEqual(GameObject.Find("equal"))));
        // A float zero is expected to equal an int zero.
        Assert.Equal("", Logged(() => spec.expect.Invoke(0f).toEqual(0)));
        Assert.Equal("", Logged(() => spec.expect.Invoke(null).toEqual(null)));

        // One negated matcher serves two checks, so negation is expected to persist across calls.
        Matcher negated = spec.expect.Invoke(3).not();
        Assert.Equal("", Logged(() => negated.toEqual(1)));
        Assert.Equal("Expected 3 not to equal 3\n", Logged(() => negated.toEqual(3)));
    }

    [Fact]
    public void ToHavePositionLogsNameExpectedAndActual()
    {
        new GameObject("placed").transform.position = new Vector3(1, 2, 3);

        Assert.Equal("", Logged(() => spec.expect.Invoke(spec.@_.Invoke("placed")).toHavePosition(1, 2, 3)));
        Assert.Equal("Expected placed to have position (4.0, 5.0, 6.0) but got (1.0, 2.0, 3.0)\n", Logged(() => spec.expect.Invoke(spec.@_.Invoke("placed")).toHavePosition(4, 5, 6)));
        Assert.Equal("", Logged(() => spec.expect.Invoke(spec.@_.Invoke("placed")).not().toHavePosition(4, 5, 6)));
        Assert.Equal("Expected placed not to have position (1.0, 2.0, 3.0) but got (1.0, 2.0, 3.0)\n", Logged(() => spec.expect.Invoke(spec.@_.Invoke("placed")).not().toHavePosition(1, 2, 3)));
    }

    [Fact]
    public void ToBeVisibleFollowsTheRenderer()
    {
        Renderer renderer = new GameObject("shown").AddComponent<Renderer>();
        new GameObject("bare");

        Assert.Equal("", Logged(() => spec.expect.Invoke(spec.@_.Invoke("shown")).toBeVisible()));
        Assert.Equal("Expected shown not to be visible\n", Logged(() => spec.expect.Invoke(spec.@_.Invoke("shown")).not().toBeVisible()));
        // A new Renderer starts enabled, so the object counts as visible until this line.
        renderer.enabled = false;
        Assert.Equal("Expected shown to be visible\n", Logged(() => spec.expect.Invoke(spec.@_.Invoke("shown")).toBeVisible()));
        Assert.Equal("", Logged(() => spec.expect.Invoke(spec.@_.Invoke("shown")).not().toBeVisible()));
        // The "bare" object has no Renderer, so its renderer property is null and the matcher
        // throws instead of logging.
        Assert.Throws<NullReferenceException>(() => spec.expect.Invoke(spec.@_.Invoke("bare")).toBeVisible());
    }
}
