/*
 * Spawns one of five obstacle prefabs, picked at random, at this object's position, then waits
 * spawnRate seconds before the next spawn.
 */
using UnityEngine;

public class Skrypt_Generator_Map : MonoBehaviour
{
    public GameObject przeszkoda_1;
    public GameObject przeszkoda_2;
    public GameObject przeszkoda_3;
    public GameObject przeszkoda_4;
    public GameObject przeszkoda_5;
    /// <summary>
    /// Starts at 0, so the first Update spawns an obstacle at once.
    /// </summary>
    private float nextSpawn;
    private int whatToSpawn;
    /// <summary>
    /// With this default, the next spawn waits 9999999 seconds, so a single obstacle appears unless
    /// the Inspector changes it.
    /// </summary>
    public float spawnRate = 9999999f;

    void Update()
    {
        if(Time.time > nextSpawn) 
        {
            // The integer overload excludes the maximum, giving 1 to 5, one value per case.
            whatToSpawn = Random.Range(1, 6); 
            switch(whatToSpawn)
            {
                case 1:
                Instantiate(przeszkoda_1, transform.position, Quaternion.identity);
                    break;
                case 2:
                Instantiate(przeszkoda_2, transform.position, Quaternion.identity);
                    break;
                case 3:
                Instantiate(przeszkoda_3, transform.position, Quaternion.identity);
                    break;
                case 4:
                Instantiate(przeszkoda_4, transform.position, Quaternion.identity);
                    break;
                case 5:
                Instantiate(przeszkoda_5, transform.position, Quaternion.identity);
                    break;
            }
            nextSpawn = Time.time + spawnRate;
        }
    }
}
