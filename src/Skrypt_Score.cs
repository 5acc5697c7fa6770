/*
 * Each frame, shows the player's z position, rounded to a whole number, as the score.
 */
using UnityEngine;
using UnityEngine.UI;

public class Skrypt_Score : MonoBehaviour
{
    public Transform player;
    public Text scoreText;

    void Update()
    {
        scoreText.text = player.position.z.ToString("0");

    }
}
