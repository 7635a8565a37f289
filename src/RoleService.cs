/// <summary>
/// 角色服务: knows the role that is running.
/// </summary>
public class RoleService
{
    private static RoleService mInstance;
    public static RoleService Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new RoleService();
            }
            return mInstance;
        }
    }

    Role mRunningRole;

    public void RegisterRole(Role role)
    {
        mRunningRole = role;
    }

    public Role GetRunningRole()
    {
        return mRunningRole;
    }
}
