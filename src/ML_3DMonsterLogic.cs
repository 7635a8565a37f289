/*
 * Tracks the monster's EMonsterState and plays it on an Animator, by its enum name such as
 * "Attack", when the obstacle's object has one; without an Animator only mCurrentState changes.
 * The Animator is looked up in OnLogicInit, which ObstacleLogic.Init runs, so a Play before Init
 * changes the state but animates nothing.
 */
using UnityEngine;

/// <summary>
/// 3D怪物逻辑: the monster's state, played on its Animator when it has one.
/// </summary>
public class ML_3DMonsterLogic : ObstacleLogic
{
    protected EMonsterState mCurrentState;
    protected RaycastHit mHit;
    protected float mAtkDistance = 3f;

    Animator mAnimator;

    protected override void OnLogicInit()
    {
        base.OnLogicInit();
        mAnimator = mAttachObstacle.GetComponent<Animator>();
    }

    protected void PlayStand()
    {
        Play(EMonsterState.Stand);
    }

    protected void PlayAttack()
    {
        Play(EMonsterState.Attack);
    }

    protected void PlayHitDown()
    {
        Play(EMonsterState.HitDown);
    }

    protected void PlayDead()
    {
        Play(EMonsterState.Dead);
    }

    void Play(EMonsterState state)
    {
        mCurrentState = state;
        if (mAnimator != null)
        {
            mAnimator.Play(state.ToString());
        }
    }
}
