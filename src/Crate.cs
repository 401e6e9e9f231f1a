/*
 * Removes the crate when a Player-tagged collider enters its trigger.
 */
using UnityEngine;

public class Crate : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            Destroy(gameObject);
        }

    }



}
