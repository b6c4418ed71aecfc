/*
 * Tracks three lives: each hit from a "bombe"-tagged object lowers the count and hides the heart
 * icons at or past it. Once no lives remain, Update shows the game-over object and stops game
 * time.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour
{
    int heart = 3;
    GameObject[] ListHeart;
    public GameObject over;
    // Start is called before the first frame update
    void Start()
    {
        ListHeart = GameObject.FindGameObjectsWithTag("heartbeat");
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("bombe"))
        {
            heart--;
            Death(ListHeart);

        }
    }
    void Death(GameObject[] list)
    {
        for (int i = 0; i < list.Length; i++)
        {
            // With heart at 2, index 2 is hidden while indices 0 and 1 stay visible.
            if (i >= heart)
            {
                list[i].SetActive(false);
            }
        }
    }
    // Update is called once per frame
    void Update()
    {
        if(heart <= 0)
        {
            over.SetActive(true);
            Time.timeScale = 0f;
        }
    }
}
