// The start: Unity's scene, frame loop and contacts; one frame a typed line.
using System.Reflection;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        // Prefabs, out of the scene
        var bomb = new GameObject("bombe");
        var chicken = new GameObject("chicken");
        // Clearing here drops the two templates from the scene list, so tag counts and contacts
        // never find them; they stay reachable only through the spawner fields set below.
        GameObject.scene.Clear();
        for (int i = 0; i < 3; i++)
        {
            new GameObject("heartbeat");
        }
        var player = new GameObject("Player");
        player.AddComponent<move>();
        var life = player.AddComponent<NewBehaviourScript>();
        var food = player.AddComponent<score>();
        food.ScoreText = new() { text = "Food : 0" };
        life.over = new("over") { activeSelf = false };
        food.wincat = new("win") { activeSelf = false };
        new GameObject("spawner").AddComponent<bombdown>().quabom = bomb;
        new GameObject("spawner").AddComponent<bombdown>().quabom = chicken;
        // Taken once, so only components present now ever get Start or Update.
        var scripts = GameObject.scene.SelectMany(g => g.components).ToList();
        Send(scripts, "Start");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Input.held = line.ToLower() switch { "a" => KeyCode.A, "d" => KeyCode.D, _ => KeyCode.None };
            // The physics: the player touches the typed tag
            var hit = GameObject.FindGameObjectsWithTag(line).FirstOrDefault();
            // Only the first active object whose tag matches the line exactly, case included, is
            // touched, and none while time is frozen at zero; the contact reaches the player
            // before this frame's Update.
            if (hit != null && Time.timeScale > 0f)
            {
                Send(player.components, "OnCollisionEnter2D", new Collision2D { gameObject = hit });
            }
            // A frame lasts a quarter second scaled by timeScale, so a frozen game gets zero.
            Time.deltaTime = 0.25f * Time.timeScale;
            Send(scripts, "Update");
            int Count(string tag) => GameObject.FindGameObjectsWithTag(tag).Length;
            Console.WriteLine($"x {player.transform.position.x}, hearts {Count("heartbeat")}, bombs {Count("bombe")}, food {Count("chicken")}, {food.ScoreText.text}, over {life.over.activeSelf}, win {food.wincat.activeSelf}");
        }
    }

    // Sends private messages by reflection, as Unity does
    static void Send(List<MonoBehaviour> scripts, string message, params object[] args)
    {
        foreach (var script in scripts)
        {
            // Only non-public instance methods are found; scripts lacking the message are skipped,
            // and the argument count must match the method's parameters or Invoke throws.
            script.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, args);
        }
    }
}
