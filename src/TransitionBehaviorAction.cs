/*
 * Base component whose subclasses implement Action for a source Fish and optional arguments.
 */
using UnityEngine;

public abstract class TransitionBehaviorAction : MonoBehaviour
{
    public abstract void Action(Fish source, params object[] args);
}
