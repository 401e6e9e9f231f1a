/*
 * Spins the coin each frame; a Player touching it adds one to the shared score and removes the
 * coin.
 */
using UnityEngine;

public class coin : MonoBehaviour
{
    public int rotate_speed = 2;
    void Start()
    {
        
    }


    void Update()
    {
        transform.Rotate(0, rotate_speed, 0);
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            score.Instance._score(1);
            Destroy(gameObject);
        }

    }
}
