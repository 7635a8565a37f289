using UGUI;

/// <summary>
/// 完美提示面板
/// </summary>
public class DLPerfectUIPanel : UIBoxBase
{
    // Replays every tween of the panel from its start.
    public void PlayAnimation()
    {
        foreach (UITweenPosition tween in GetComponentsInChildren<UITweenPosition>(true))
        {
            tween.ResetToBeginning();
            tween.PlayForward();
        }
    }
}
