// The stand-in engine's message dispatch: how it finds a script's method by name (private ones too,
// the most derived first) and calls it, logging what the method throws as the engine does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Messages
    {
        /// <summary>While a scene is being built, components wait here to be woken together.</summary>
        internal static List<Component> pendingAwake;
        internal static readonly List<KeyValuePair<MonoBehaviour, IEnumerator>> coroutines = new List<KeyValuePair<MonoBehaviour, IEnumerator>>();

        internal static void Awake(Component c)
        {
            if (pendingAwake != null)
            {
                pendingAwake.Add(c);
                return;
            }
            c.awoken = true;
            Send(c, "Awake");
        }

        internal static MethodInfo Find(object target, string name)
        {
            for (Type t = target.GetType(); t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name)
                        return m;
            return null;
        }

        internal static bool Send(object target, string name, params object[] args)
        {
            MethodInfo m = Find(target, name);
            if (m == null)
                return false;
            Invoke(target, m, args);
            return true;
        }

        /// <summary>Sends a message to every script in the scene, as the engine does with its events.</summary>
        internal static void SendToAll(string name, params object[] args)
        {
            foreach (GameObject go in GameObject.all.ToArray())
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour)
                        Send(c, name, args);
        }

        /// <summary>Missing trailing arguments (such as NetworkMessageInfo) get their defaults.</summary>
        internal static object Invoke(object target, MethodInfo m, object[] args)
        {
            ParameterInfo[] ps = m.GetParameters();
            var call = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
                call[i] = i < args.Length ? args[i] : ps[i].ParameterType.IsValueType ? Activator.CreateInstance(ps[i].ParameterType) : null;
            try
            {
                return m.Invoke(target, call);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
                return null;
            }
        }
    }
}
