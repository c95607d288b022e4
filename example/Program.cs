/*
 * Builds a scene from the game's components (a bird, a pipe spawner holding an inactive pipe
 * prefab, and a hidden game-over panel), then drives it with text steps and returns a report after
 * each. Build is stored in SceneManager.build, so a scene load rebuilds the objects and reassigns
 * the static fields. A step is either a frame count, optionally followed by " space" to hold that
 * key, or one of pass, hit and restart, which fire the trigger, collision or restart handlers
 * directly.
 */
using System;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    static GameObject bird, panel;
    static TextMeshProUGUI score;

    static Program()
    {
        SceneManager.build = Build;
        Build();
    }

    static void Build()
    {
        bird = new GameObject();
        bird.Add(new Rigidbody2D());
        bird.Add(new Collider2D());
        bird.Add(new movement());
        bird.Add(new collision());
        panel = new GameObject { activeSelf = false };
        var prefab = new GameObject { activeSelf = false };
        prefab.Add(new movepipe());
        var spawner = new GameObject { transform = { position = new Vector3(6, 0) } };
        spawner.Add(new spawnpipes { prefab = prefab });
        Set(spawner.Add(new GameManager()), "Canv", panel);
        score = spawner.Add(new TextMeshProUGUI());
        Set(spawner.Add(new display()), "Go", score);
    }

    /// <summary>
    /// Writes a private instance field by reflection; a misspelt name makes GetField return null
    /// and the call throw.
    /// </summary>
    static void Set(object target, string field, object value) => target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);

    public static string Step(string step)
    {
        // The query is lazy, so the report at the end lists the pipes as they are after the step.
        var pipes = GameObject.scene.Where(obj => obj.activeSelf && obj.GetComponent<movepipe>() != null);
        if (step == "pass")
        {
            pipes.FirstOrDefault()?.SendMessage("OnTriggerEnter2D", bird.GetComponent<Collider2D>());
        }
        else if (step == "hit")
        {
            bird.SendMessage("OnCollisionEnter2D", new Collision2D());
            pipes.FirstOrDefault()?.SendMessage("OnCollisionEnter2D", new Collision2D());
        }
        else if (step == "restart")
        {
            GameManager.Instance.Restart();
        }
        else
        {
            Input.held = step.EndsWith(" space") ? KeyCode.Space : null;
            // For example, "3 space" holds space through three frames; a count of zero or less
            // runs no frame.
            for (int i = int.Parse(step.Split(' ')[0]); i > 0; i--)
            {
                GameObject.Frame();
            }
            Input.held = null;
        }
        return $"velocity {bird.GetComponent<Rigidbody2D>().velocity.y} score {score.text} game over {panel.activeSelf} pipes"
            + string.Concat(pipes.Select(obj => $" ({obj.transform.position.x:0.00}, {obj.transform.position.y:0.00})"));
    }

    static void Main(string[] args) => Array.ForEach(args, step => Console.WriteLine(Step(step)));
}
