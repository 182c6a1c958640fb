// Stand-in for UnityEngine.GameObject: the engine's scene object, holding a Transform and a list of
// components, with tags, SetActive, AddComponent (which wakes the component), GetComponent and the
// SendMessage / BroadcastMessage calls that reach methods by name. Not Unity's code.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool keepOnLoad;
        bool active = true;

        public string tag = "Untagged";

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; private set; }
        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }

        /// <summary>
        /// Only the flag changes here. Unity also sends OnEnable or OnDisable to the scripts.
        /// </summary>
        public void SetActive(bool value) { active = value; }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(required.m_Type0) == null)
                    AddComponent(required.m_Type0);
            var component = (Component)Activator.CreateInstance(type, true);
            // As the engine's serializer does, a serialized array field starts empty, never null.
            for (Type t = type; t != null; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.FieldType.IsArray && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && f.GetValue(component) == null)
                        f.SetValue(component, Array.CreateInstance(f.FieldType.GetElementType(), 0));
            component.go = this;
            components.Add(component);
            // Awake runs at once even on an inactive object, unless a scene build is collecting
            // components, and no OnEnable follows. Unity waits until the object becomes active.
            Messages.Awake(component);
            return component;
        }

        public Component GetComponent(Type type) { return components.Find(type.IsInstanceOfType); }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T) return (T)(object)c;
            return default(T);
        }

        public T GetComponentInChildren<T>()
        {
            T[] found = GetComponentsInChildren<T>();
            return found.Length > 0 ? found[0] : default(T);
        }

        /// <summary>This object's and its active descendants' components of type T, or all descendants' with includeInactive.</summary>
        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var found = new List<T>();
            foreach (GameObject go in Hierarchy(includeInactive))
                foreach (Component c in go.components)
                    if (c is T) found.Add((T)(object)c);
            return found.ToArray();
        }

        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T c = t.gameObject.GetComponent<T>();
                if (c != null) return c;
            }
            return default(T);
        }

        public void SendMessage(string methodName) { Deliver(new[] { this }, methodName, new object[0], SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { Deliver(new[] { this }, methodName, new[] { value }, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { Deliver(new[] { this }, methodName, new object[0], options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options) { Deliver(new[] { this }, methodName, new[] { value }, options); }

        public void BroadcastMessage(string methodName) { Deliver(Hierarchy(), methodName, new object[0], SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, object value) { Deliver(Hierarchy(), methodName, new[] { value }, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, SendMessageOptions options) { Deliver(Hierarchy(), methodName, new object[0], options); }
        public void BroadcastMessage(string methodName, object value, SendMessageOptions options) { Deliver(Hierarchy(), methodName, new[] { value }, options); }

        static void Deliver(IEnumerable<GameObject> targets, string methodName, object[] args, SendMessageOptions options)
        {
            bool answered = false;
            foreach (GameObject go in targets)
                foreach (Component c in go.components.ToArray())
                    answered |= c is MonoBehaviour && Messages.Send(c, methodName, args);
            if (!answered && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        /// <summary>This object and its active (or, with includeInactive, all) descendants, parents first.</summary>
        List<GameObject> Hierarchy(bool includeInactive = false)
        {
            var found = new List<GameObject>();
            if (includeInactive || activeInHierarchy)
            {
                found.Add(this);
                foreach (Transform child in transform)
                    found.AddRange(child.gameObject.Hierarchy(includeInactive));
            }
            return found;
        }

        /// <summary>
        /// A tag that is not defined gives null here, or an empty array from
        /// FindGameObjectsWithTag, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return all.Find(go => go.tag == tag && go.activeInHierarchy);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return all.FindAll(go => go.tag == tag && go.activeInHierarchy).ToArray();
        }

        internal GameObject Clone(Dictionary<Object, Object> map, Transform parent)
        {
            var copy = new GameObject(name) { tag = tag, active = active };
            map[this] = copy;
            map[transform] = copy.transform;
            copy.transform.parent = parent;
            // localScale is not copied, so a clone starts at scale (1, 1, 1), while Unity's
            // Instantiate copies it.
            copy.transform.localPosition = transform.localPosition;
            copy.transform.rotation = transform.rotation;
            foreach (Component c in components)
                if (!(c is Transform))
                {
                    var cc = (Component)c.CloneObject();
                    cc.go = copy;
                    cc.awoken = cc.started = false;
                    copy.components.Add(cc);
                    map[c] = cc;
                }
            foreach (Transform child in transform)
                child.gameObject.Clone(map, copy.transform);
            return copy;
        }

        internal override void OnDestroyed()
        {
            foreach (Transform child in transform)
                DestroyImmediate(child.gameObject);
            foreach (Component c in components.ToArray())
                c.OnDestroyed();
            transform.parent = null;
            all.Remove(this);
            base.OnDestroyed();
        }
    }
}
