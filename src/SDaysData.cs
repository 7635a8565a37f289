using System.Collections.Generic;

/// <summary>
/// 七日奖励配置: one day's rewards, item id to count.
/// </summary>
public class SDaysData
{
    public Dictionary<int, int> reward = new Dictionary<int, int>();

    // LitJson cannot key a Dictionary<int,int>, so the file's "rewardCfg" comes in here and its keys
    // are converted into reward.
    public Dictionary<string, int> rewardCfg
    {
        set
        {
            foreach (KeyValuePair<string, int> item in value)
            {
                reward[int.Parse(item.Key)] = item.Value;
            }
        }
    }
}
