using TMPro;
using UnityEngine;

public class display : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI Go;
    private int Score_;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Reads the static score every frame, so it resets only through GameManager.Restart.
        Go.text = movepipe.Score.ToString();
    }
}
