/// <summary>
/// 角色服务: knows the role that is running.
/// </summary>
public class RoleService : Singleton<RoleService>
{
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
