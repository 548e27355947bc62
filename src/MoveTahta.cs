using UnityEngine;

public class MoveTahta : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Mouse pixels /100 - 8: pixel 800 maps to x = 0. Y is kept, so the paddle only slides
        // sideways.
        gameObject.transform.position = new Vector2(Input.mousePosition.x / 100 - 8, transform.position.y);
    }
}
