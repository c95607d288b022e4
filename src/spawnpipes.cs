using UnityEngine;

public class spawnpipes : MonoBehaviour
{
   public float timer = 2f;
   private float maxh = 1f;
   private float minh = -1f;
   public GameObject prefab;
   private float count;
    // Start is called before the first frame update
    void Start()
    {
        count = timer;
    }

    // Update is called once per frame
    void Update()
    {
        count -= Time.deltaTime;
        // With timer 2, a pipe spawns roughly every 2 seconds; only one spawn happens per frame.
        if(count < 0f)
        {
            count = timer;
            spawnpip();
        }
        
    }
    void spawnpip()
    {
        // Random.Range with floats accepts min and max swapped, giving a height between -1 and 1.
        Vector3 pos = new Vector3(transform.position.x, Random.Range(maxh, minh));
        GameObject gobject = Instantiate(prefab, pos, Quaternion.identity);
        // At 1.7 units per second, a pipe travels about 10.2 units before removal.
        Destroy(gobject, 6f);
    }
}
