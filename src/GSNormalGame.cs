/// <summary>
/// 跑酷游戏状态: the running game, which the start enters.
/// </summary>
public class GSNormalGame : GameStateBase
{
    public GSNormalGame()
    {
        mGameMode = EGameMode.NormalGame;
    }
}
