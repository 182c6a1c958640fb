/*
 * Declares the shared banner ad contract: AD is a CreatableSingleton whose platform subclasses
 * implement Show and the position and size setters. ADManager keeps one static AD reference.
 */
using UnityEngine;

public class ADManager : MonoBehaviour
{
    /// <summary>
    /// The one banner adapter shared by every ADManager instance.
    /// </summary>
    static AD ad;

    void OnDestroy()
    {
    }

    public abstract class AD : CreatableSingleton
    {
        bool showValue;

        protected abstract void Show(bool show);

        public abstract Vector2 position { set; }
        public abstract Vector2 size { set; }

        public bool show
        {
            set
            {
            }
        }

        public bool useADs
        {
            set
            {
            }
        }
    }
}
