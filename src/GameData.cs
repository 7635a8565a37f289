/// <summary>
/// 本局游戏数据
/// </summary>
public class GameData : Singleton<GameData>
{
    public int CurScore;
    public int fiveElementsPropCount;
    public int SpecStar_YellowStar;
    public int SpecStar_OrangeStar;
    public int SpecStar_BlueStar;
    // Time.time of the last recorded star pickup.
    public float GetItemTime;
}
