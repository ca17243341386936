using UnityEngine;

public class paddleMovement : MonoBehaviour
{
    public Rigidbody2D rb;
    public float moveSpeed;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    void FixedUpdate()
    {
        Vector3 Moved = new Vector3(0, Input.GetAxisRaw("Vertical"), 0);
        // GetAxisRaw gives -1, 0 or 1, so the paddle moves at exactly moveSpeed units per second
        // while a key is held.
        rb.MovePosition(transform.position + (Moved * Time.deltaTime * moveSpeed));
    }
}
