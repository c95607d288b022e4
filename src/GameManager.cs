/*
 * Runs game over and restart: GameOver shows the canvas and pauses time, while Restart resumes
 * time, clears the score and reloads the scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour
{
    public static GameManager Instance;
    [SerializeField] private GameObject Canv;

    private void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
        }
    }

    void Update()
    {
        
    }
    public void GameOver()
    {
        Canv.SetActive(true);
        Time.timeScale = 0f;
    }
    public void Restart()
    {
        // Reset time first, since timeScale survives scene loads.
        Time.timeScale = 1f;
        movepipe.Score = 0;
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }
}
