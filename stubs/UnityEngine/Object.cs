// Stand-in for UnityEngine.Object, the host engine's base of all it owns: instance ids, names,
// Destroy / DestroyImmediate, DontDestroyOnLoad, Instantiate, and the `if (obj)` test and `==` that
// treat an object as null once it is destroyed. Not Unity's code: a plain engine for the game's
// scripts.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int lastInstanceID;
        int instanceID = ++lastInstanceID;
        string objectName = "";
        internal bool destroyed;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        public int GetInstanceID() { return instanceID; }

        public static implicit operator bool(Object obj) { return obj != null; }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = ReferenceEquals(x, null) || x.destroyed, yNull = ReferenceEquals(y, null) || y.destroyed;
            return xNull || yNull ? xNull && yNull : ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }

        /// <summary>
        /// Unity delays Destroy until after the current frame's updates. Here the object and its
        /// children go at once, so it already compares equal to null on the next line.
        /// </summary>
        public static void Destroy(Object obj) { DestroyImmediate(obj); }

        public static void DestroyImmediate(Object obj)
        {
            if (obj) obj.OnDestroyed();
        }

        internal virtual void OnDestroyed() { destroyed = true; }

        public static void DontDestroyOnLoad(Object obj)
        {
            Component component = obj as Component;
            GameObject go = component != null ? component.gameObject : obj as GameObject;
            if (go != null) go.transform.root.gameObject.keepOnLoad = true;
        }

        /// <summary>
        /// Clones a GameObject (or a component's GameObject) with its children and components;
        /// references inside the clone point at the clone's own objects, as in the engine.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Component component = original as Component;
            GameObject source = component != null ? component.gameObject : (GameObject)original;
            var map = new Dictionary<Object, Object>();
            // The clone keeps the source's name, while Unity adds "(Clone)" to it, as in
            // "Cube(Clone)".
            GameObject copy = source.Clone(map, null);
            foreach (Object o in map.Values)
                if (o is Component)
                    Remap(o, map);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (Object o in new List<Object>(map.Values))
                if (o is Component)
                    Messages.Awake((Component)o);
            return map[original];
        }

        static void Remap(Object target, Dictionary<Object, Object> map)
        {
            for (Type t = target.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = f.GetValue(target);
                    Object mapped;
                    if (value is Object && map.TryGetValue((Object)value, out mapped))
                        f.SetValue(target, mapped);
                    else if (value is Object[])
                    {
                        var array = (Object[])((Object[])value).Clone();
                        for (int i = 0; i < array.Length; i++)
                            if (array[i] != null && map.TryGetValue(array[i], out mapped))
                                array[i] = mapped;
                        f.SetValue(target, array);
                    }
                }
        }

        internal Object CloneObject()
        {
            var copy = (Object)MemberwiseClone();
            copy.instanceID = ++lastInstanceID;
            return copy;
        }

        public override string ToString() { return name + " (" + GetType().Name + ")"; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }
}
