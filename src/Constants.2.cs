using System;
using System.Xml.Serialization;
using UnityEngine;

public partial class Constants : MonoBehaviour
{
  /// <summary>
  /// Pairs a screen proportion with a position, serializable for the inspector.
  /// </summary>
  [Serializable]
  public class ProportionPairPosition: Pair<ScreenInfo.Proportion, Vector3>
  {

  }
}
