/// <summary>
/// 卡池抽奖状态: the lottery stage that a battle-space prop opens.
/// </summary>
public class GSG2L : GameStateBase
{
    public GSG2L()
    {
        mGameMode = EGameMode.Lottery;
    }
}
