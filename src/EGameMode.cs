/// <summary>
/// The game mode of a state: GSNormalGame sets NormalGame, GSG2L sets Lottery.
/// </summary>
public enum EGameMode
{
    NormalGame,
    Lottery,
}
