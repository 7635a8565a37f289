/// <summary>
/// 障碍物逻辑基类: the hp and stab window of an obstacle, driven by the obstacle it is attached to.
/// </summary>
public class ObstacleLogic
{
    // The stab window: closed, open for one attack, or spent.
    public enum EStabState
    {
        None,
        Attack,
        End,
    }

    protected ObstacleBase mAttachObstacle;
    protected EStabState mStabState = EStabState.None;
    protected int mHp;

    public void Init(ObstacleBase obstacle, int hp)
    {
        mAttachObstacle = obstacle;
        mHp = hp;
        OnLogicInit();
    }

    public void Update(float deltaTime)
    {
        OnLogicUpdate(deltaTime);
    }

    // Opens the stab window once.
    public void OpenStab()
    {
        if (mStabState == EStabState.None)
        {
            mStabState = EStabState.Attack;
        }
    }

    // Hurts the obstacle while it has hp; the last of it kills.
    public void Injury(int hpDecrease)
    {
        if (mHp <= 0)
        {
            return;
        }
        mHp -= hpDecrease;
        if (mHp > 0)
        {
            OnInjury(hpDecrease);
        }
        else
        {
            OnDead();
        }
    }

    protected virtual void OnLogicInit()
    {
    }

    protected virtual void OnLogicUpdate(float deltaTime)
    {
    }

    protected virtual void OnInjury(int hpDecrease)
    {
    }

    protected virtual void OnDead()
    {
    }
}
