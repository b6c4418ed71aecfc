using UnityEngine;
using UnityEngine.UI;

public class score : MonoBehaviour
{
    int diem;
    public Text ScoreText;
    public GameObject wincat;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("chicken"))
        {
            diem++;
            ScoreText.text = "Food : " + diem.ToString();
            // Destroying the food prevents it from scoring again.
            Destroy(collision.gameObject);
            
        }
    }
    // Update is called once per frame
    void Update()
    {
        // At least 20: two foods in one step may pass 20.
        if(diem >= 20)
        {
            wincat.SetActive(true);
            Time.timeScale = 0f;
        }
    }
}
