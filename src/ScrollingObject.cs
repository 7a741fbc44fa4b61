/*
 * Moves the object at GameController's shared scroll speed, set once in Start, and stops it once
 * the game is over.
 */
using UnityEngine;

public class ScrollingObject : MonoBehaviour
{

    private Rigidbody2D rb2d;

    void Start()
    {
        rb2d = GetComponent<Rigidbody2D>();
        rb2d.velocity = new Vector2(GameController.Instance.scrolSpeed, 0);
    }

    
    void Update()
    {
        if (GameController.Instance.IsGameOver)
        {
            rb2d.velocity = Vector2.zero;
        }
    }
}
