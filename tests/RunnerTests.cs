using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class RunnerTests
{
    public class runnerSpecs : gunpowder
    {
        public static readonly List<string> ran = new List<string>();

        public override void run()
        {
            describe.Invoke("outer", new CompilerGenerated.o(() =>
            {
                it.Invoke("first", new CompilerGenerated.o(() => record("first")));
                context.Invoke("inner", new CompilerGenerated.o(() => it.Invoke("second", new CompilerGenerated.o(() => record("second")))));
            }));
        }

        // Each test notes where it found the box, then moves it for the next test to find.
        private void record(string name)
        {
            ran.Add(name + " at " + GameObject.Find("box").transform.position);
            @_.Invoke("box").moveTo(1, 1, 1);
        }
    }

    public RunnerTests()
    {
        gunpowder.testsFinished = false;
        gunpowder.testsToRun = new UnityScript.Lang.Array();
        runnerSpecs.ran.Clear();
    }

    [Fact]
    public void StartRunsEachTestOnceInAFreshSceneInReverseOrder()
    {
        int loads = 0;
        Application.levels["test"] = () =>
        {
            loads++;
            new GameObject("box");
            new GameObject("runner").AddComponent<runnerSpecs>();
        };

        Application.LoadLevel("test");

        Assert.Equal(new[] { "second at (0.0, 0.0, 0.0)", "first at (0.0, 0.0, 0.0)" }, runnerSpecs.ran);
        // One load registers, one runs each test, and the last finds nothing left to do.
        Assert.Equal(4, loads);
        Assert.True(gunpowder.testsFinished);
    }

    [Fact]
    public void AThrowingTestIsLoggedAndTheRestStillRun()
    {
        int loads = 0;
        Application.levels["test"] = () =>
        {
            // The load that runs the first test popped has no box to find.
            if (++loads != 2) new GameObject("box");
            new GameObject("runner").AddComponent<runnerSpecs>();
        };

        string errors = SpecTests.Logged(() => Application.LoadLevel("test"));

        Assert.Contains("NullReferenceException", errors);
        Assert.Equal(new[] { "first at (0.0, 0.0, 0.0)" }, runnerSpecs.ran);
        Assert.Equal(4, loads);
    }

    [Fact]
    public void StartEndsWhenRunQueuesNoTest()
    {
        int loads = 0;
        Application.levels["test"] = () =>
        {
            Assert.True(++loads <= 2, "the scene keeps reloading");
            new GameObject("runner").AddComponent<gunpowder>();
        };

        Application.LoadLevel("test");

        Assert.True(gunpowder.testsFinished);
    }

    [Fact]
    public void SpecsSuitePassesThroughTheExampleStart()
    {
        Assert.Equal("", SpecTests.Logged(Program.Main));
        Assert.True(gunpowder.testsFinished);
        Assert.Equal(0, gunpowder.testsToRun.length);

        // The last load left the scene "test" laid out: registering the suite there counts its specs.
        new specs().run();
        Assert.Equal(10, gunpowder.testsToRun.length);
    }

    [Fact]
    public void SpecsSuiteLogsAReloadThatKeepsAMovedObject()
    {
        GameObject box = null;
        Application.levels["test"] = () =>
        {
            // Each load starts the box where the last load left it.
            Vector3 leftAt = box == null ? new Vector3() : box.transform.position;
            box = new GameObject("box");
            box.transform.position = leftAt;
            new GameObject("ball").AddComponent<Renderer>();
            new GameObject("specs").AddComponent<specs>();
        };

        Assert.Equal("Expected box to have position (0.0, 0.0, 0.0) but got (5.0, 5.0, 5.0)\n", SpecTests.Logged(() => Application.LoadLevel("test")));
    }
}
