/*
 * Shows an advertisement, then loads the Level_1 scene, when Level_1 is called.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Skrypt_Btn_Level_1 : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }

    public void Level_1()
    {
        Advertisement.Show();
        SceneManager.LoadScene("Level_1");
    }
}
