/// <summary>
/// 角色数据
/// </summary>
public class RoleDataHandle
{
    public int curRoleID = 1001;
}
