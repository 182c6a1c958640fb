using UnityEngine;

public abstract class CreatableSingleton : MonoBehaviour
{
    private bool isInited;

    /// <summary>
    /// Every subclass must implement OnCreate. As a MonoBehaviour, it lives on a GameObject.
    /// </summary>
    protected abstract void OnCreate();
}
