// Stand-in for the engine's built-in components and assets that the scripts touch: Renderer with
// its materials, Material, Texture, TextMesh, AudioSource, ParticleSystem, Camera and Animation.
// They keep the values set on them; nothing is drawn or played. Not Unity's code.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public Material material { get; set; }
        /// <summary>
        /// Only one material is held: setting an array keeps just its first element, and reading
        /// gives at most one. Unity keeps every slot.
        /// </summary>
        public Material[] materials
        {
            get { return material == null ? new Material[0] : new[] { material }; }
            set { material = value.Length > 0 ? value[0] : null; }
        }
    }

    public class Material : Object
    {
        readonly Dictionary<string, Vector4> vectors = new Dictionary<string, Vector4>();
        public Texture mainTexture { get; set; }
        public void SetVector(string propertyName, Vector4 vector) { vectors[propertyName] = vector; }
    }

    public class Texture : Object { }

    public class Texture2D : Texture { }

    public class TextMesh : Component
    {
        public string text { get; set; }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Pause() { isPlaying = false; }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
    }

    public class Camera : Behaviour
    {
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);

        /// <summary>The first enabled camera tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
                {
                    Camera camera = go.GetComponent<Camera>();
                    if (camera != null && camera.enabled) return camera;
                }
                return null;
            }
        }
    }

    public class AnimationState
    {
        public int layer;
    }

    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        public WrapMode wrapMode { get; set; }

        /// <summary>
        /// An unknown name makes a new state here, while Unity returns null.
        /// </summary>
        public AnimationState this[string name]
        {
            get
            {
                AnimationState state;
                if (!states.TryGetValue(name, out state))
                    states[name] = state = new AnimationState();
                return state;
            }
        }
    }
}
