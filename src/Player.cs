/*
 * Moves a Rigidbody with W, A, S and D on each physics step, and returns it to a fixed point once
 * it falls below y = -10.
 */
using UnityEngine;

public class Player : MonoBehaviour
{
    Rigidbody rb;
    const float speed = 10f;
    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    void FixedUpdate()
    {
        if (Input.GetKey("w"))
        {
            // Each held key adds speed times the step length, e.g. 10 × 0.02 = 0.2, so velocity
            // keeps growing while the key is held.
            rb.velocity += new Vector3(0, 0, speed * Time.deltaTime);
        }
        if (Input.GetKey("s"))
        {
            rb.velocity -= new Vector3(0, 0, speed * Time.deltaTime);
        }
        if (Input.GetKey("d"))
        {
            rb.velocity += new Vector3(speed * Time.deltaTime, 0, 0);
        }
        if (Input.GetKey("a"))
        {
            rb.velocity -= new Vector3(speed * Time.deltaTime, 0, 0);
        }
        if (transform.position.y < -10)
        {
            // Only the position is reset, so the current velocity carries over.
            transform.position = new Vector3(0, 0, -3);
        }
    }
}
