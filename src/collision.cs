using UnityEngine;

public class collision : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        // Any 2D collision on this object ends the run; the other collider is not checked.
        GameManager.Instance.GameOver();
    }
}
