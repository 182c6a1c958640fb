using System;
using System.Xml.Serialization;
using UnityEngine;

public partial class Constants : MonoBehaviour
{
  /// <summary>
  /// The kept instance, set in Awake; null before it and after it is destroyed.
  /// </summary>
  public static Constants instance { get { return constants; } }

  /// <summary>
  /// Fish bucks a location costs to unlock, set in the inspector.
  /// </summary>
  [SerializeField]
  private int defaultLevelUnlockCostValue;
  public int defaultLevelUnlockCost { get { return defaultLevelUnlockCostValue; } }

  /// <summary>
  /// True when defaultLevelUnlockStateValue opens the level from the start.
  /// </summary>
  public bool IsUnlockedByDefault(Level.Type level)
  {
    foreach (LevelTypePairBool pair in defaultLevelUnlockStateValue)
      if (pair.key == level)
        return pair.data;
    return false;
  }

  /// <summary>
  /// For each material, the texture to use at each screen quality.
  /// </summary>
  public MaterialQualityData[] materialsQualityData { get { return materialsQualityDataValues; } }

  /// <summary>
  /// Pairs a screen proportion with a position, serializable for the inspector.
  /// </summary>
  [Serializable]
  public class ProportionPairPosition: Pair<ScreenInfo.Proportion, Vector3>
  {

  }
}
