/// <summary>
/// The kind a pickup counts under; PropStar is its only value.
/// </summary>
public enum DLGameInfo
{
    PropStar,
}
