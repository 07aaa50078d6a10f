/*
 * xUnit facts exercise the scripts through Program: two inspect the hole that DropAll returns, and
 * three redirect the console and match what Main prints.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class: the tests share the scene and the console.
public class ScriptTests
{
    static string RunExample(params string[] args)
    {
        var output = new StringWriter();
        // Each run writes to a fresh writer, so the returned text holds only the lines printed
        // after this call.
        Console.SetOut(output);
        Program.Main(args);
        return output.ToString();
    }

    [Fact]
    public void DropStacksItemsAndFailsWhenCoyoteMeetsChicken()
    {
        var hole = Program.DropAll("chicken", "coyote", "chicken", "fence", "coyote");

        // The stub Fsm is a list of event names, so the expected sequence is compared element by
        // element with the names recorded during the drops.
        Assert.Equal(new[] { "grow", "Fail", "grow", "Fail", "grow", "grow", "grow" }, hole.holeFSM.Fsm);
    }

    [Fact]
    public void PopResetsTheTopItemThenLaunchesIt()
    {
        var hole = Program.DropAll("coyote");
        var coyote = (GameObject)hole.contents.Peek();
        coyote.layer = 8;
        // Gives the layer and both velocities non-default values, so the checks after the first
        // step show that the step reset them.
        coyote.rigidbody.velocity = coyote.rigidbody.angularVelocity = new Vector3(1, 2, 3);

        var pop = hole.Remove(new Vector3(7, 8, 9));

        pop.MoveNext();
        Assert.Equal(0, coyote.layer);
        Assert.Equal(new Vector3(7, -5, 9), coyote.transform.position);
        Assert.True(coyote.rigidbody.isKinematic);
        Assert.Equal(Vector3.zero, coyote.rigidbody.angularVelocity);
        Assert.False(pop.MoveNext());
        // The launch shows up only after the second MoveNext, which also ends the enumerator.
        Assert.Equal(new Vector3(0, hole.popSpeed, 0), coyote.rigidbody.velocity);
        Assert.Equal(new[] { "grow", "shrink" }, hole.holeFSM.Fsm);
        Assert.Equal(0, hole.hudarray.length);
        Assert.False(hole.Remove(Vector3.zero).MoveNext());
    }

    [Fact]
    public void HudDrawsOneIconPerItemDownward()
    {
        // Icons are expected 40 units apart going down, in the order chicken, fence, fox for the
        // tags chicken, fence, coyote.
        Assert.Contains("Label chicken at 10, 0\nLabel fence at 10, 40\nLabel fox at 10, 80\n", RunExample("chicken", "fence", "coyote"));
    }

    [Fact]
    public void RestartReloadsOnRAndQuitsOnEscape()
    {
        Assert.EndsWith("None held:\nR held:\nLoadLevel Farm\nEscape held:\nQuit\n", RunExample());
    }

    [Fact]
    public void SetRenderDepthSetsTheRenderQueue()
    {
        Assert.Contains("Render queue: 3000\n", RunExample());
    }
}
