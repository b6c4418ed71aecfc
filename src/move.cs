using UnityEngine;

public class move : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 p = gameObject.transform.position;
        if (Input.GetKey(KeyCode.A))
        {
            // Speed is 20 units per second; multiplying by deltaTime keeps it frame-rate
            // independent.
            p.x = p.x - 20 * Time.deltaTime;
            gameObject.transform.position = p;
        }
        else if (Input.GetKey(KeyCode.D))
        {
            p.x = p.x + 20 * Time.deltaTime;
            gameObject.transform.position = p;
        }
    }
}
