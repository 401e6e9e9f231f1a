/*
 * Spins the key about its vertical axis by rotate_speed degrees per frame.
 */
using UnityEngine;

public class key : MonoBehaviour
{
    public int rotate_speed = 1;

    void Start()
    {
        
    }


    void Update()
    {
        transform.Rotate(0, rotate_speed, 0) ;
    }
}
