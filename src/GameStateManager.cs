/// <summary>
/// 游戏状态管理: holds the current state and switches between states.
/// </summary>
public class GameStateManager : Singleton<GameStateManager>
{
    GameStateBase mCurrentGS;

    public GameStateBase pCurrentGS { get { return mCurrentGS; } }

    // The old state is left, its pages destroyed, before the new one is entered.
    public void SwitchGS(GameStateBase state)
    {
        if (mCurrentGS != null)
        {
            mCurrentGS.Leave();
        }
        mCurrentGS = state;
    }
}
