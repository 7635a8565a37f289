/// <summary>
/// One pickup, for the totals of its scope and kind.
/// </summary>
public class DLPropTotalInfo
{
    public UseInScope scope;
    public DLGameInfo gameInfo;
    public int propId;
    public int count;
    public int score;

    public DLPropTotalInfo(UseInScope scope, DLGameInfo gameInfo, int propId, int count, int score)
    {
        this.scope = scope;
        this.gameInfo = gameInfo;
        this.propId = propId;
        this.count = count;
        this.score = score;
    }
}
