using UnityEngine;

public class movement : MonoBehaviour
{
    private float speed = 4f;
    Rigidbody2D Rb;
    // Start is called before the first frame update
    void Start()
    {
        Rb = GetComponent<Rigidbody2D>();
    } 

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.Space))
        {
            // Sets velocity rather than adding force, so holding space gives a steady climb of 4
            // units per second.
            Rb.velocity = Vector2.up * speed;
        }
    }
}
