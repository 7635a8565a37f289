/// <summary>
/// 触发扎地障碍物基类
/// </summary>
public abstract class TrapStabObsBase : ObstacleBase
{
}
