/// <summary>
/// 五形道具
/// </summary>
public class WuxingProp : PropsBase
{
    protected override void OnGetItem(float sqrtDis)
    {
        base.OnGetItem(sqrtDis);
        // Unlike stars, every pickup shows the perfect panel, without timing or score checks.
        var dlPerfectUIPanel = GameStateManager.Instance.pCurrentGS.CreateAndGetUIPage<DLPerfectUIPanel>();
        // Nothing shows if no page is returned.
        if (null != dlPerfectUIPanel)
        {
            dlPerfectUIPanel.Show();
            dlPerfectUIPanel.PlayAnimation();
        }
    }
}
