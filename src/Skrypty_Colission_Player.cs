/*
 * Returns to the Menu scene when this object collides with anything tagged Przeszkoda.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Skrypty_Colission_Player : MonoBehaviour
{
    void OnCollisionEnter(Collision collisionInfo)
    {
        if(collisionInfo.collider.tag == "Przeszkoda")
        { 
            SceneManager.LoadScene("Menu"); 
        }
        
    }
}
