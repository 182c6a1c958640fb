/*
 * MonoBehaviour with no members that pulls in the UnityEditor and UnityEditor.Callbacks
 * namespaces.
 */
using UnityEngine;

using UnityEditor;
using UnityEditor.Callbacks;

public class BuildConfigBase : MonoBehaviour
{
}
