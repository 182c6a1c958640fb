/*
 * Text processor with no members, so Run passes text on unchanged.
 */
using UnityEngine;

public class LocalizationProcessor : TextProcessor
{
}
