/*
 * Moves the ball at a fixed velocity kept in two fields, reverses it on wall and paddle hits, and
 * sends goals to the scoreManager singleton.
 */
using UnityEngine;

public class ballMovement : MonoBehaviour
{
    public float xVelocity;
    public float yVelocity;
    public Rigidbody2D rb;

    // Start is called before the first frame update
    void Start()
    {
        // Integer Random.Range excludes its maximum, so each axis gets 0 or 1 and starts either
        // way with even odds.
        int x = Random.Range(0, 2);
        int y = Random.Range(0, 2);

        if (x == 0)
        {
            xVelocity *= -1;
        }

        if (y == 0)
        {
            yVelocity *= -1;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Set each frame, overriding physics bounces; only the sign flips below steer the ball.
        rb.velocity = new Vector2(xVelocity, yVelocity);
    }

    void OnCollisionEnter2D(Collision2D collision)
    {

        if (collision.gameObject.tag.Equals("Screen"))

        {
            yVelocity *= -1;
        }

        if (collision.gameObject.tag.Equals("Paddle"))

        {


            // Adds one to the speed before reversing, e.g. 5 becomes 6 then -6.
            if (xVelocity > 0)
            {
                xVelocity++;
            }

            if (xVelocity < 0)
            {
                xVelocity--;
            }

            xVelocity *= -1;
        }
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag.Equals("Block Right"))
        {
            scoreManager.instance.AddPlayerPoint();
            scoreManager.instance.ResetGame();
        }

        if (collision.gameObject.tag.Equals("Block Left"))
        {
            scoreManager.instance.AddAIPoint();
            // Reloading the scene resets the ball.
            scoreManager.instance.ResetGame();
        }
    }
}
