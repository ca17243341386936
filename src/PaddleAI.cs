using UnityEngine;


public class PaddleAI : MonoBehaviour
{
    public Rigidbody2D rb;
    public float paddleMoveSpeed = 2f;
    public Rigidbody2D ballrb;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    void FixedUpdate()
    {
        // Moves to the ball's full position each physics step, so paddleMoveSpeed is never used.
        rb.MovePosition(ballrb.position);
    }
}
