/*
 * A pickup that, when touched while active and initialized, stores BattleSpaceId as the lottery
 * manager's level ID. In normal game mode it also saves a reset point one unit above itself and
 * switches to the GSG2L game state.
 */
using UnityEngine;
using DG.Tweening;
using Msg.ClientMessage;

/// <summary>
/// 卡池 抽奖道具
/// </summary>
public class BattleSpaceProp : PropsBase
{
    [SerializeField]
    public int BattleSpaceId;
    public BattleSpaceProp()
    {
        mItemType = EItemType.BattleSpace;
    }

    protected override void OnItemUpdate(float deltaTime)
    {
      
    }

    protected override void OnGetItem(float sqrtDis)
    {
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        if (mInit && !mTrigger)
        {
            CreateLotterySpaceManager.Instance.pLevelID = BattleSpaceId;

            EGameMode mode = GameStateManager.Instance.pCurrentGS.pGameMode;
            if (mode != EGameMode.NormalGame)
            {

            }
            else
            {
                CreateSectionManager.Instance.pBattleSpaceResetPoint = transform.position + Vector3.up;
                GameStateManager.Instance.SwitchGS(new GSG2L());
            }

            // This is set after both mode branches, so later contacts do nothing, even outside
            // normal mode.
            mTrigger = true;
        }
    }
}
