using UnityEngine;

/// <summary>
/// Marks a serialized field as shown but not editable in the inspector.
/// </summary>
public class ReadOnlyAttribute : PropertyAttribute
{
}
