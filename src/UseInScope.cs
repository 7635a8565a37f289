/// <summary>
/// The scope a pickup counts in, part of PropManager's total key; UIScope is its only value.
/// </summary>
public enum UseInScope
{
    UIScope,
}
