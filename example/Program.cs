// The start: does the host's part for the menu scene. It makes the scene's objects in code as the
// scene file would, plays a second of frames and prints what the engine logs.
using UnityEngine;

RuntimeAppInfo appInfo = null;
Host.Scene("MenuScene", () =>
{
    Host.Set(new GameObject("Constants").AddComponent<Constants>(), "defaultLevelUnlockCostValue", 100);
    appInfo = new GameObject("Android").AddComponent<RuntimeAppInfo>();
    new GameObject("PROP_3x2").AddComponent<ScreenInfo>();
    new GameObject("Burse").AddComponent<Burse>();
    new GameObject("Level").AddComponent<Level>();
    new GameObject("Timer").AddComponent<ClockTimer>();
    new GameObject("StartMenu").AddComponent<StartMenuController>();
});

Host.Start("MenuScene");
Host.Step(50);

Debug.Log("Scene " + Application.loadedLevelName + " after " + Time.frameCount + " frames: build "
    + appInfo.type + ", screen " + ScreenInfo.GetCurrentProportion()
    + ", start menu started " + Level.start + ", wallet " + PlayerPrefs.GetString(Constants.BURSE) + " fish bucks");
