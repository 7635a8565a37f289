using UnityEngine;

/// <summary>
/// 障碍物基类: started with the Id set on the object; each frame it checks how near the running role is.
/// </summary>
public class ObstacleBase : Entity
{
    // How near, in units, the running role must come for OnGetItem.
    public float ReachDistance = 1f;

    protected bool mInit;
    protected bool mTrigger;

    void Start()
    {
        Init(Id);
    }

    void Update()
    {
        Execute(Time.deltaTime);
    }

    public override void Init(int id)
    {
        base.Init(id);
        OnInit();
        mTrigger = false;
        mInit = true;
    }

    public override void Execute(float deltaTime)
    {
        base.Execute(deltaTime);
        Role role = RoleService.Instance.GetRunningRole();
        if (role == null)
        {
            return;
        }
        float sqrDis = (role.transform.position - transform.position).sqrMagnitude;
        if (sqrDis <= ReachDistance * ReachDistance)
        {
            OnGetItem(sqrDis);
        }
    }

    protected virtual void OnInit()
    {
    }

    protected virtual void OnGetItem(float sqrtDis)
    {
    }

    public virtual void BeAttack(int hpDecrease)
    {
    }
}
