/// <summary>
/// 数据中心: the player's data, loaded from the save when there is one.
/// </summary>
public class DataCenter : Singleton<DataCenter>
{
    public DataCenter()
    {
        RoleDataHandle = new RoleDataHandle();
        PlayerData = PlayerData.LoadConfigData();
    }

    public RoleDataHandle RoleDataHandle { get; private set; }
    public PlayerData PlayerData { get; private set; }
}
