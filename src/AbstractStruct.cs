/// <summary>
/// An empty abstract base class that declares no members.
/// </summary>
public abstract class AbstractStruct
{
}
