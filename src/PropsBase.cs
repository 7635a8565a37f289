using UnityEngine;

/// <summary>
/// 道具基类: picked up once when the running role reaches it.
/// </summary>
public class PropsBase : ObstacleBase
{
    public int Score = 10;
    public string Effect = "10020_01";

    protected EItemType mItemType;

    public override void Execute(float deltaTime)
    {
        OnItemUpdate(deltaTime);
        base.Execute(deltaTime);
    }

    protected virtual void OnItemUpdate(float deltaTime)
    {
    }

    /// <summary>
    /// The base pickup, once: the prop's score is added, its effect plays and the prop hides.
    /// </summary>
    protected override void OnGetItem(float sqrtDis)
    {
        if (mTrigger)
        {
            return;
        }
        mTrigger = true;
        GameData.Instance.CurScore += Score;
        PlayEffect(Effect);
        gameObject.SetActive(false);
    }

    protected virtual void PlayEffect(string effect)
    {
        MonoSingleton<EffectManager>.Instance.PlayEffect(transform, effect, false, true, false);
    }
}
