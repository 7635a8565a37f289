/// <summary>
/// 静态障碍（静态触发障碍物分类）
/// </summary>
public abstract class StaticTrapObstacle : TrapStabObsBase
{

}
