/*
 * Holds the same wave tiling and speed settings as UnderWater, with Start and a Timer tick handler
 * of the same shape.
 */
using UnityEngine;

public class Water : MonoBehaviour {
	
	public float wavesizespeed = 4f;
	public float wavesizespeed2 = 3f;
	
	public float wavetile1 = 0.2f;
	public float wavetile2 = 0.26f;
	
	public float tilescale1 = 0.89f;
	public float tilescale2 = 1.12f;
	
	private Material material;
	
	float wavescale1;
	float wavescale2;
	
	float time;
	
	void Start () {
	}
	
	void OnTimerTick (Timer t, float deltaTime) {
	}
}
