/*
 * Keeps an underwater surface under the camera and animates its wave scrolling. It subscribes to
 * the static Timer tick in Start and unsubscribes in OnDestroy. On each tick it moves the object
 * to the camera's x and z while keeping its own height. It also advances a running time that feeds
 * the shader's scroll vectors.
 */
using UnityEngine;

public class UnderWater : MonoBehaviour {

    public Transform cam;
    public Transform sun;
    public float wavesizespeed = 4f;
    public float wavesizespeed2 = 3f;
    public float wavetile1 = 0.2f;
    public float wavetile2 = 0.26f;
    public float tilescale1 = 0.89f;
    public float tilescale2 = 1.12f;
    private Material material;
    float wavescale1;
    float wavescale2;
    Transform goTransform;
    float time;

	// Use this for initialization
    void Start()
    {
        material = GetComponent<Renderer>().material;
        wavescale1 = wavetile1;
        wavescale2 = wavetile2;
        goTransform = transform;
        Timer.TickTimerEvent += OnTimerTick;
    }

    void OnDestroy()
    {
        Timer.TickTimerEvent -= OnTimerTick;
    }

    void OnTimerTick(Timer t, float deltaTime)
    {
        goTransform.position = new Vector3(cam.position.x, goTransform.position.y, cam.position.z);
        // Time is reset once past 100000, so the scroll offsets restart from zero at that moment.
        if (time > 100000)
        {
            time = 0;
        }
        time = time + Time.deltaTime;
        material.SetVector("_WaveTile", new Vector4(wavetile1, wavetile1, 0, 0));
        material.SetVector("_WaveTileSpeed", new Vector4(wavetile2, wavetile2, 0, 0));
        // Example with the defaults and time 10: x is 10 × 0.012 / 0.89 / 0.2 × 3, about 2.02.
        material.SetVector("_WaveScrollSpeed", new Vector4(time * 0.012f / tilescale1 / wavescale1 * wavesizespeed2, time * 0.005f / tilescale1 / wavescale1 * wavesizespeed2, 0, 0));
        material.SetVector("_WaveScrollSpeed2", new Vector4(time * 0.009f / tilescale2 / wavescale2 * wavesizespeed, time * 0.016f / tilescale2 / wavescale2 * wavesizespeed, 0, 0));
    }
}
