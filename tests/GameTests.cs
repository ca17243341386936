// Each job, run through Game.Load and Game.Frame.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test begins by reloading the scene.
    /// </summary>
    public GameTests()
    {
        SceneManager.loader = Game.Load;
        SceneManager.LoadScene("Game");
    }

    [Fact]
    public void BallLaunchesAndBounces()
    {
        // Forty reloads should produce each of the four launch directions, and the set drops
        // repeats.
        HashSet<Vector2> launches = new();
        for (int i = 0; i < 40; i++)
        {
            SceneManager.LoadScene("Game");
            Game.Frame("0");
            launches.Add(Game.ball.rb.velocity);
        }
        Assert.Equal(new HashSet<Vector2> { new(5, 5), new(5, -5), new(-5, 5), new(-5, -5) }, launches);
        Game.ball.xVelocity = Game.ball.yVelocity = 5;
        // Each tag reaches the ball as a contact before that frame's updates, in the order sent.
        Game.Frame("Paddle");
        Game.Frame("Paddle");
        Game.Frame("Screen");
        Game.Frame("Wall");
        Assert.Equal(new Vector2(7, -5), Game.ball.rb.velocity);
    }

    [Fact]
    public void PaddlesFollowAxisAndBall()
    {
        Game.ball.transform.position = new(0, 1, 0);
        Game.Frame("1");
        // 0.1 equals the moveSpeed of 5 times the stub's 0.02 step.
        Assert.Equal(0.1, Game.player.rb.position.y, 5);
        // The AI stays at x 8 and covers only part of the distance to the ball's y of 1.
        Assert.Equal(new Vector2(8, 0.04f), Game.ai.rb.position);
        Game.ball.transform.position = new(0, 0.05f, 0);
        Game.Frame("0");
        // With the ball only 0.01 above it, the AI reaches the ball's y exactly.
        Assert.Equal(new Vector2(8, 0.05f), Game.ai.rb.position);
    }

    [Fact]
    public void GoalsScoreAndRestartAndScoresSurvive()
    {
        scoreManager score = scoreManager.instance;
        Assert.Equal("0", score.scoreAIText.text);
        Game.Frame("Paddle");
        Game.Frame("Block Right");
        // Whatever the paddle hit did, the goal leaves an x speed of 5 in one direction or the
        // other.
        Assert.Equal(5, System.Math.Abs(Game.ball.rb.velocity.x));
        Game.Frame("Block Left");
        // score was read before the goals, so these checks look at the manager that existed when
        // the test started.
        Assert.Equal("1", score.scorePlayerText.text);
        Assert.Equal("1", score.scoreAIText.text);
    }
}
