/*
 * Counts pickups per pair of UseInScope and DLGameInfo. Each PropDetailItem adds one to the pair
 * named in its info, whatever that info's count and score are. GetPropTotal reads the pair back
 * and gives 0 for a pair that was never recorded.
 */
using System.Collections.Generic;

/// <summary>
/// 道具统计: how many pickups each scope and kind has had.
/// </summary>
public class PropManager : MonoSingleton<PropManager>
{
    Dictionary<KeyValuePair<UseInScope, DLGameInfo>, int> mTotals = new Dictionary<KeyValuePair<UseInScope, DLGameInfo>, int>();

    public void PropDetailItem(DLPropTotalInfo info)
    {
        var key = new KeyValuePair<UseInScope, DLGameInfo>(info.scope, info.gameInfo);
        mTotals[key] = GetPropTotal(info.scope, info.gameInfo) + 1;
    }

    public int GetPropTotal(UseInScope scope, DLGameInfo gameInfo)
    {
        int total;
        mTotals.TryGetValue(new KeyValuePair<UseInScope, DLGameInfo>(scope, gameInfo), out total);
        return total;
    }
}
