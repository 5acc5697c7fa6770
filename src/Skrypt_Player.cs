/*
 * Pushes the Rigidbody forward along z every physics step, while WLewo and WPrawo each add one
 * sideways push when called.
 */
using UnityEngine;

public class Skrypt_Player : MonoBehaviour
{
    public Rigidbody rb;
    public float forwardforce = 100f;

    public float sidewaysforce = 30f;

    void Start()
    {
    }

    void FixedUpdate()
    {
        rb.AddForce(0, 0, forwardforce);
    }

    public void WLewo()
    {
        rb.AddForce(-sidewaysforce, 0, 0);
    }

    public void WPrawo()
    {
        rb.AddForce(sidewaysforce, 0, 0);
    }
}
