/*
 * Slides a pipe left at 1.7 units per second, scores one per trigger entry, and ends the game on
 * any collision.
 */
using UnityEngine.Rendering;
using UnityEngine;

public class movepipe : MonoBehaviour
{
    /// <summary>
    /// Static, so it outlives scene reloads; Restart zeroes it.
    /// </summary>
    public static int Score = 0;
    void Update()
    {
        transform.position += Vector3.left * 1.7f * Time.deltaTime;
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision != null)
        {
            Score += 1;
        }
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision != null)
        {
            GameManager.Instance.GameOver();
        }
       
    }
}
