/*
 * Shows an advertisement, then loads the Level_Generator scene, when BtnGraj is called.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Skrypt_BtnPlay : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }

    public void BtnGraj()
    {
        Advertisement.Show();
        SceneManager.LoadScene("Level_Generator");
    }
}
