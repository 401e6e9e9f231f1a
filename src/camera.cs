/*
 * Keeps the camera at the offset from the player it had at start.
 */
using UnityEngine;

public class camera : MonoBehaviour
{
    public Transform player;

    private Vector3 c_offset;
    private bool lookat_player;

 
    void Start()
    {
        c_offset = transform.position - player.position;
    }


    void Update()
    {
        // Slerp with a factor of 1 returns the target itself, so following has no lag.
        transform.position = Vector3.Slerp(transform.position, player.position + c_offset, 1f);

        if (lookat_player)
        {
            transform.LookAt(player);
        }
    }
}
