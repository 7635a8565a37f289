/// <summary>
/// 五形道具
/// </summary>
public class WuxingProp : PropsBase
{
    protected override void OnGetItem(float sqrtDis)
    {
        base.OnGetItem(sqrtDis);
        // Every pickup shows the perfect panel, with no score or timing condition.
        var _perfect1 = GameStateManager.Instance.pCurrentGS.CreateAndGetUIPage<DLPerfectUIPanel>();
        if (null != _perfect1)
        {
            _perfect1.Show();
            _perfect1.PlayAnimation();
        }
    }
}
