using UnityEngine;

/// <summary>
/// Carries the shot of a two-player game: the spear in flight, its timer and its owner.
/// </summary>
public class ShootMessage : MonoBehaviour
{
    public Ball baseball = new Ball();

    [System.Serializable]
    public class Ball
    {
        public bool motionPaused;
        public Timer timer;
        public Player Owner;
    }
}
