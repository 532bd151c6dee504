using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's raw image.
/// </summary>
public class CRawImage : RawImage
{
}
