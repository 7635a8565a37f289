using UnityEngine;

/// <summary>
/// 星星道具
/// </summary>
public class StarProp : PropsBase
{
    protected override void OnGetItem(float sqrtDis)
    {
        base.OnGetItem(sqrtDis);

        //试玩版统计专属星数量
        if (Id == 20105)
        {
            GameData.Instance.SpecStar_YellowStar++;
        }
        else if (Id == 20106)
        {
            GameData.Instance.SpecStar_OrangeStar++;
        }
        else if (Id == 20107)
        {
            GameData.Instance.SpecStar_BlueStar++;
        }

        DLPropTotalInfo info = new DLPropTotalInfo(UseInScope.UIScope,DLGameInfo.PropStar,0, 0, 0);
        MonoSingleton<PropManager>.Instance.PropDetailItem(info);
        // A star counts as chained only when picked up within two seconds of the last recorded
        // pickup time; a later star records its time and starts a new chain.
        if (Time.time - GameData.Instance.GetItemTime <= 2)
        {
            // On a chained pickup, a score on an exact multiple of 1000 shows the perfect panel
            // and keeps the old time; otherwise the time is refreshed. Example: score 3000 shows
            // it, 3050 refreshes.
            if (GameData.Instance.CurScore % 1000 == 0)
            {
                var dlPerfectUIPanel = GameStateManager.Instance.pCurrentGS.CreateAndGetUIPage<DLPerfectUIPanel>();
                if (null != dlPerfectUIPanel)
                {
                    dlPerfectUIPanel.Show();
                    dlPerfectUIPanel.PlayAnimation();
                }
            }
            else
            {
                GameData.Instance.GetItemTime = Time.time;
            }
        }
        else
        {
            GameData.Instance.GetItemTime = Time.time;
        }
    }
}
