/*
 * Base for props that play one fixed effect on the running role.
 */
using UnityEngine;

/// <summary>
/// 功能性道具抽象类
/// 道具播放自身特效
/// </summary>
public abstract class FuncProp:PropsBase
{
    protected override void PlayEffect(string effect)
    {
        var role = RoleService.Instance.GetRunningRole();
        if (null != role)
        {
            // The effect argument goes unused here.
            MonoSingleton<EffectManager>.Instance.PlayEffect(role.transform, "10010_01", false, true, false);
        }
    }
}
