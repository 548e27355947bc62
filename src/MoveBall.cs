/*
 * Handles the ball's 2D collisions: kapsül-tagged objects are destroyed, and a tahta hit resets
 * velocity and pushes the ball up and sideways by where it struck.
 */
using UnityEngine;

public class MoveBall : MonoBehaviour
{
    public GameObject tahta;
    public Rigidbody2D balls;
    public bool collison = false;

    private bool gameStarted = false;
    private float speedBall = 250f;
    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
       
    }

    private void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "kapsül")
        {
           
            Destroy(col.gameObject);
            
        }

        if (col.gameObject.tag == "tahta")
        {
            Rigidbody2D rb = gameObject.GetComponent<Rigidbody2D>();
            Vector3 point = col.contacts[0].point;
            Vector3 p = new Vector3(col.gameObject.transform.position.x, col.gameObject.transform.position.y);
            // Clearing velocity first makes the bounce independent of incoming speed.
            rb.velocity = Vector2.zero;
            float dis = p.x - point.x;
            // Side comes from the contact point relative to the paddle's center; e.g. 0.5 units
            // left gives dis 0.5 and force (-100, 450).
            if (point.x < p.x)
            {
                rb.AddForce(new Vector2(-Mathf.Abs(dis * 200), 450));
            }
            else
            {
                rb.AddForce(new Vector2(Mathf.Abs(dis * 200), 450));
            }
        }
    }
}
