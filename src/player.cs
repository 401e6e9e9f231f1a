/*
 * Drives this object's animator from keyboard input each frame and plays a sound on each key, coin
 * or Box trigger contact; touching a key also removes it and sets the state flag on
 * PlayerAnimator.
 */
using UnityEngine;

public class player : MonoBehaviour
{
    public Animator PlayerAnimator;
    private Animator animator;

    public AudioSource KeySound;
    public AudioSource CoinSound;
    public AudioSource BoxSound;



    void Start()
    {
        // Taken from this object, so it can be a different animator from PlayerAnimator.
        animator=GetComponent<Animator>();
    }


    void Update()
    {
        animator.SetFloat("vertical", Input.GetAxis("Vertical"));

        // The two checks are independent, so holding D and A together leaves L and R both true.
        if (Input.GetKey(KeyCode.D))
        {
            animator.SetBool("L", true);
        }
        else
        {
            animator.SetBool("L", false);
        }
        if (Input.GetKey(KeyCode.A))
        {
            animator.SetBool("R", true);
        }
        else
        {
            animator.SetBool("R", false);
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("key"))
        {
            KeySound.Play();
            Destroy(other.gameObject);
            PlayerAnimator.SetBool("state", true);
        }
        if (other.gameObject.CompareTag("coin"))
        {
            CoinSound.Play();
        }
        if (other.gameObject.CompareTag("Box"))
        {
            BoxSound.Play();
        }
        
    }
}
