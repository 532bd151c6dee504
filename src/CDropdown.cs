using TMPro;

/// <summary>
/// The game's dropdown.
/// </summary>
public class CDropdown : TMP_Dropdown
{
}
