using UnityEngine;

/// <summary>
/// A player in the level, with the score of its objectives.
/// </summary>
public class Player : MonoBehaviour
{
    public ObjectiveData objectiveData = new ObjectiveData();

    [System.Serializable]
    public class ObjectiveData
    {
        public int Score;
    }
}
