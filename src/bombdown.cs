using UnityEngine;

/// <summary>
/// Spawns one quabom per second at a random x between -8 and 7, at height 4.
/// </summary>
public class bombdown : MonoBehaviour
{
    public GameObject quabom;
    float Count;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
       Count -= Time.deltaTime;
       // The int overload of Range excludes the max, so r is a whole number from -8 to 7.
       float r = UnityEngine.Random.Range(-8, 8);
       if (Count <= 0f)
       {
               Instantiate(quabom, new Vector3(r, 4f, 0f), Quaternion.identity);
            // Count starts at 0, so the first spawn happens on the first frame.
            Count = 1f;
       }
        
    }
}
