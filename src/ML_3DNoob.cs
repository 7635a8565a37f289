/*
 * Monster logic that plays the stand, hit-down and dead animations after the base init, injury and
 * death handling. It attacks once when the attached obstacle's stab is in its attack stage and a
 * layer-12 collider lies leftward within attack range.
 */
using UnityEngine;

public class ML_3DNoob : ML_3DMonsterLogic
{
    public ML_3DNoob()
    {
    }

    protected override void OnLogicInit()
    {
        base.OnLogicInit();
        PlayStand();
    }

    protected override void OnLogicUpdate(float deltaTime)
    {
        base.OnLogicUpdate(deltaTime);

        if (mCurrentState != EMonsterState.Attack && mStabState == ObstacleLogic.EStabState.Attack)
        {
            if (Physics.Raycast(mAttachObstacle.transform.position, Vector3.left, out mHit, mAtkDistance, 1 << 12))
            {
                PlayAttack();
                // Moving the stab to End stops further raycasts, so the attack triggers only once.
                mStabState = ObstacleLogic.EStabState.End;
            }
        }
    }

    protected override void OnInjury(int hpDecrease)
    {
        base.OnInjury(hpDecrease);
        PlayHitDown();
    }

    protected override void OnDead()
    {
        base.OnDead();

        PlayDead();
    }

    private void StandShow()
    {
        PlayStand();
    }
}
