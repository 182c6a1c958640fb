using UnityEngine;

public abstract class CreatableSingleton : MonoBehaviour
{
    private bool isInited;

    /// <summary>
    /// Runs OnCreate the first time the component wakes.
    /// </summary>
    protected virtual void Awake()
    {
        if (isInited)
            return;
        isInited = true;
        OnCreate();
    }

    /// <summary>
    /// Every subclass must implement OnCreate. As a MonoBehaviour, it lives on a GameObject.
    /// </summary>
    protected abstract void OnCreate();
}
