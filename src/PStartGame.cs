using UnityEngine;

/// <summary>
/// Only Test1 does anything: it shows WindowTest1 and hides this object.
/// </summary>
public class PStartGame : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    void StartGame()
    {
    }

    void Test1()
    {
        // Find only returns active objects, so WindowTest1 must already be active.
        GameObject go = GameObject.Find("WindowTest1");
        go.SetActive(true);
        gameObject.SetActive(false);
    }
    void Test2()
    {
    }
}
