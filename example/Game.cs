// Plays the engine's part: builds the scene, runs a frame per input line.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Game
{
    public static ballMovement ball;
    public static paddleMovement player;
    public static PaddleAI ai;
    /// <summary>
    /// Every object here gets the Awake, Start, Update and FixedUpdate messages. The list is
    /// rebuilt on each load, and kept objects are appended to it.
    /// </summary>
    static List<GameObject> scene = new();

    static void Main()
    {
        // This must be set before LoadScene, because the stub's LoadScene calls it straight away.
        SceneManager.loader = Load;
        SceneManager.LoadScene("Game");
        // Each input line runs one frame and prints one state line. The loop ends when input ends.
        while (Console.ReadLine() is string line)
        {
            Frame(line);
            Console.WriteLine($"{Show(ball.rb.position)} {Show(ball.rb.velocity)} {Show(player.rb.position)} {Show(ai.rb.position)} score {scoreManager.instance.scorePlayerText.text}-{scoreManager.instance.scoreAIText.text}");
        }
    }

    /// <summary>
    /// The 0.## format keeps at most two decimals, so a velocity of 5, -5 prints as (5, -5).
    /// </summary>
    static string Show(Vector2 v) => $"({v.x:0.##}, {v.y:0.##})";

    public static void Load(string sceneName)
    {
        // Objects marked by DontDestroyOnLoad and not destroyed carry over. They are appended only
        // after the Awake and Start passes, so they don't get those messages again.
        List<GameObject> kept = scene.FindAll(o => o.kept && !o.destroyed);
        scene = new();
        scoreManager score = Add<scoreManager>(0);
        score.scorePlayerText = new();
        score.scoreAIText = new();
        ball = Add<ballMovement>(0);
        // Each body is attached before the Awake pass, so Awake and Start can already use it.
        ball.rb = ball.gameObject.AddComponent<Rigidbody2D>();
        ball.xVelocity = ball.yVelocity = 5;
        player = Add<paddleMovement>(-8);
        player.rb = player.gameObject.AddComponent<Rigidbody2D>();
        player.moveSpeed = 5;
        ai = Add<PaddleAI>(8);
        ai.rb = ai.gameObject.AddComponent<Rigidbody2D>();
        ai.ballrb = ball.rb;
        // Every Awake call finishes before any Start call, in the order the objects were added.
        scene.ForEach(o => o.SendMessage("Awake"));
        scene.ForEach(o => o.SendMessage("Start"));
        scene.AddRange(kept);
    }

    static T Add<T>(float x) where T : MonoBehaviour, new()
    {
        GameObject o = new();
        o.transform.position = new(x, 0, 0);
        scene.Add(o);
        return o.AddComponent<T>();
    }

    public static void Frame(string line)
    {
        // A number sets the shared axis value. Any other text leaves the axis at 0 and is used as
        // the tag of a new object that touches the ball once before the updates.
        if (!float.TryParse(line, out Input.vertical))
        {
            GameObject other = new() { tag = line };
            // Only these two tags arrive as trigger entries with a collider. Every other tag
            // arrives as a collision.
            if (line == "Block Left" || line == "Block Right")
            {
                ball.gameObject.SendMessage("OnTriggerEnter2D", other.AddComponent<Collider2D>());
            }
            else
            {
                ball.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = other });
            }
        }
        // Every object gets one Update and then one FixedUpdate per input line.
        scene.ForEach(o => o.SendMessage("Update"));
        scene.ForEach(o => o.SendMessage("FixedUpdate"));
        // The ball's velocity is integrated here. For example, at (5, 5) with a 0.02 step the ball
        // moves by (0.1, 0.1).
        ball.transform.position += (Vector3)ball.rb.velocity * Time.deltaTime;
    }
}
