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
        rb.MovePosition(new Vector2(rb.position.x, Mathf.MoveTowards(rb.position.y, ballrb.position.y, paddleMoveSpeed * Time.deltaTime)));
    }
}
