/// <summary>
/// 怪物基类: drives its ML_3DNoob; the running role coming within reach opens the stab window.
/// </summary>
public class MonsterBase : ObstacleBase
{
    public int Hp = 2;

    protected ObstacleLogic mLogic;

    public MonsterBase()
    {
        ReachDistance = 5f;
    }

    protected override void OnInit()
    {
        base.OnInit();
        mLogic = new ML_3DNoob();
        mLogic.Init(this, Hp);
    }

    public override void Execute(float deltaTime)
    {
        base.Execute(deltaTime);
        mLogic.Update(deltaTime);
    }

    protected override void OnGetItem(float sqrtDis)
    {
        mLogic.OpenStab();
    }

    public override void BeAttack(int hpDecrease)
    {
        mLogic.Injury(hpDecrease);
    }
}
