using UnityEngine;

/// <summary>
/// 滚动障碍(一阶段)
/// </summary>
[AddComponentMenu("[灵兽]/障碍/滚动障碍")]
public class RollingTrap : OrganTrapBase
{
}
