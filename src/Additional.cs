/*
 * Subclass of Fish that adds no members and inherits all its behavior.
 */
using UnityEngine;

public class Additional : Fish
{
}
