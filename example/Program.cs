/*
 * Drives the game scripts outside Unity: DropAll builds a hole, its FSM object and one tagged
 * Rigidbody per argument, and Main then draws the HUD, drains a Remove, sets a render depth on a
 * cube and steps Restart through three keys.
 */
using System.Reflection;
using HutongGames.PlayMaker;
using UnityEngine;

public class Program
{
    static void Send(MonoBehaviour script, string message)
    {
        // Reflection reaches private message methods such as Start; if the script has no method of
        // that name, GetMethod returns null and Invoke then throws.
        script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(script, null);
    }

    public static HoleContents DropAll(params string[] tags)
    {
        // The tagged FSM object is created before the hole exists, so it is already in the scene
        // when the hole's Start runs.
        new GameObject("HoleFSM") { tag = "holeFSM" }.AddComponent<PlayMakerFSM>();
        var hole = new GameObject("Hole").AddComponent<HoleContents>();
        hole.foxTexture = new Texture2D { name = "fox" };
        hole.chickenTexture = new Texture2D { name = "chicken" };
        hole.fenceTexture = new Texture2D { name = "fence" };
        Send(hole, "Start");
        foreach (string tag in tags)
            hole.Add(new GameObject(tag) { tag = tag }.AddComponent<Rigidbody>().gameObject);
        return hole;
    }

    public static void Main(string[] args)
    {
        var hole = DropAll(args);
        Send(hole, "OnGUI");
        var pop = hole.Remove(Vector3.zero);
        while (pop.MoveNext())
        {
        }

        var cube = new GameObject("Cube").AddComponent<Renderer>();
        var depth = cube.gameObject.AddComponent<SetRenderDepth>();
        depth.renderQueueNum = 3000;
        Send(depth, "Start");
        Debug.Log("Render queue: " + cube.material.renderQueue);

        var restart = new GameObject("Restart").AddComponent<Restart>();
        Application.loadedLevelName = "Farm";
        foreach (KeyCode key in new[] { KeyCode.None, KeyCode.R, KeyCode.Escape })
        {
            Debug.Log(key + " held:");
            // heldKey is set before Update and lastFrameKey after it, so each key counts as a
            // fresh press for that one call: R after None triggers the reload, and Escape after R
            // triggers the quit.
            Input.heldKey = key;
            Send(restart, "Update");
            Input.lastFrameKey = key;
        }
    }
}
