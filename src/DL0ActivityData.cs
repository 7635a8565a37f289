/// <summary>
/// 蛋活动配置: one stage of the egg activity.
/// </summary>
public class DL0ActivityData
{
    // Minutes until the stage's reward.
    public int time;
}
