/*
 * MonoBehaviour that survives scene loads and drives the container's per-frame Update.
 */
using UnityEngine;

public sealed class PManagerHelper : MonoBehaviour
{
    private void Awake()
    {
        GameObject.DontDestroyOnLoad(gameObject);
    }

    private void Update()
    {
        PManagerContainer.Instance.Update();
    }
}
