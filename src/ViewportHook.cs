using UnityEngine;

public class ViewportHook : MonoBehaviour
{
  public float freeRatio = 0.03f;

  private float ratio;

  void Start()
  {
    // Before any level load ratio is zero, giving the full viewport rect (0, 0, 1, 1).
    Rect rect = new Rect(-ratio/2f, -ratio/2f, 1f+ratio, 1f+ratio);
    GetComponent <Camera>().rect = rect;
  }

  void OnLevelWasLoaded(int level)
  {
    ratio = ScreenInfo.GetCurrentProportion().GetRatioByType();
    // With ratio 0.1 the rect is (-0.05, -0.05, 1.1, 1.1): the view grows by the ratio, centred.
    Rect rect = new Rect(-ratio/2f, -ratio/2f, 1f+ratio, 1f+ratio);
    GetComponent <Camera>().rect = rect;
  }
}
