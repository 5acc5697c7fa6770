/*
 * Loads the Menu scene when BtnGraj is called, without showing an advertisement.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Skrypt_Btn_Menu : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }

    public void BtnGraj()
    {
        SceneManager.LoadScene("Menu");
    }
}
