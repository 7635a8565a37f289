/// <summary>
/// A button state enum whose only value is None.
/// </summary>
public enum BtnState
{
    None,
}
