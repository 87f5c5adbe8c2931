using UnityEngine;

/**
 * PClassName:PCartoon
 * PClassType:Class
 * PClassScript:Monster
 */
// The new player's intro scene: plays the intro once, then opens the lobby.
public class PCartoon : MonoBehaviour
{
    public Animation _cartoon;

    void Start()
    {
        _cartoon.Play();
        Invoke("OpenLobby", _cartoon.clip.length);
    }

    void OpenLobby()
    {
        PSceneManager.OpenLobbyScene();
    }
}
