/// <summary>
/// 数据中心: the player's data, loaded from the save when there is one.
/// </summary>
public class DataCenter
{
    private static DataCenter mInstance;
    public static DataCenter Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new DataCenter();
            }
            return mInstance;
        }
    }

    public DataCenter()
    {
        RoleDataHandle = new RoleDataHandle();
        PlayerData = PlayerData.LoadConfigData();
    }

    public RoleDataHandle RoleDataHandle { get; private set; }
    public PlayerData PlayerData { get; private set; }
}
