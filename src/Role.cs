/// <summary>
/// 跑酷角色: registers itself as the running role when it wakes.
/// </summary>
public class Role : Entity
{
    void Awake()
    {
        RoleService.Instance.RegisterRole(this);
    }
}
