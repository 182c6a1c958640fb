/*
 * A UI element that can be tested against a ray and sent a touch phase with that ray.
 */
using UnityEngine;

public interface UIEvent {
	bool Contains(Ray ray);
	bool SetEvent(TouchPhase touchPhase, Ray ray);
}
