/*
 * Text processor that adds a public textWidth float and keeps TextProcessor's pass-through Run.
 */
using UnityEngine;

public class FormaterProcessor : TextProcessor
{
    public float textWidth;
}
