/*
 * A pickup that runs the base pickup handling, then increments the global five-elements prop
 * count. If the current game state returns a DLPerfectUIPanel page, it shows that page and plays
 * its animation.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// 五行道具类
/// </summary>
public class FiveElementsProp : PropsBase
{
    public FiveElementsProp()
    {
    }

    protected override void OnGetItem(float sqrtDis)
    {
        base.OnGetItem(sqrtDis);

        GameData.Instance.fiveElementsPropCount++;

        DLPerfectUIPanel dlPerfectUIPanel = GameStateManager.Instance.pCurrentGS.CreateAndGetUIPage<DLPerfectUIPanel>();

        if (null != dlPerfectUIPanel)
        {
            dlPerfectUIPanel.Show();
            dlPerfectUIPanel.PlayAnimation();
        }
    }
}
