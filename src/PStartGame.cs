using UnityEngine;

/// <summary>
/// Only Test1 does anything: it shows the window wired in windowTest1 and hides this object.
/// </summary>
public class PStartGame : MonoBehaviour
{
    public GameObject windowTest1;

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
        // The window is hidden until now, and Find only returns active objects, so it is wired in the inspector.
        windowTest1.SetActive(true);
        gameObject.SetActive(false);
    }
    void Test2()
    {
    }
}
