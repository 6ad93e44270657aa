/*
 * Spawns coins at random X and Z spots, one per frame, and gives each a spin, until the count
 * reaches ten.
 */
using System.Collections;
using UnityEngine;

public class Random_Placer : MonoBehaviour
{
    public GameObject coinPrefab;
    public float xPosRangeMin = -4.5f, xPosRangeMax = 2.5f;
    public float zPosRangeMin = -5.5f, zPosRangeMax = 1.5f;
    public int coinCount;

    void Start()
    {
        StartCoroutine(CoinSpawn());
    }

    IEnumerator CoinSpawn()
    {
        // A coinCount of ten or more set beforehand spawns nothing.
        while (coinCount < 10)
        {
            float xAxis = Random.Range(xPosRangeMin, xPosRangeMax);
            float zAxis = Random.Range(zPosRangeMin, zPosRangeMax);

            GameObject coin = Instantiate(coinPrefab, new Vector3(xAxis, 3.12f, zAxis), Quaternion.Euler(90, 0, 0));
            coin.AddComponent<Rotation>();
            coinCount++;
            // Yielding null waits a frame, so ten coins from zero take ten frames.
            yield return null;
        }
    }
}
