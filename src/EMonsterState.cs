/// <summary>
/// Monster states, which ML_3DMonsterLogic plays on its Animator by their enum names.
/// </summary>
public enum EMonsterState
{
    Stand,
    Attack,
    HitDown,
    Dead,
}
