using UnityEngine;

public class ViewportHook : MonoBehaviour
{
  public float freeRatio = 0.03f;

  private float ratio;

  void Start()
  {
    // Before any level load ratio is zero, giving the full viewport rect (0, 0, 1, 1).
    Rect rect = new Rect(-ratio*2f, -ratio*2f, 1f+ratio, 1f+ratio);
    GetComponent <Camera>().rect = rect;
  }

  void OnLevelWasLoaded(int level)
  {
    ratio = ScreenInfo.GetCurrentProportion().GetRatioByType();
    // With ratio 0.1 the rect is (-0.2, -0.2, 1.1, 1.1), shifting the view left and down.
    Rect rect = new Rect(-ratio*2f, -ratio*2f, 1f+ratio, 1f+ratio);
    GetComponent <Camera>().rect = rect;
  }
}
