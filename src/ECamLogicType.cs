/// <summary>
/// The kinds of camera logic; CL_Openning sets Openning and GameMain attaches Normal.
/// </summary>
public enum ECamLogicType
{
    Static,
    Normal,
    DivingBoard,
    SuperRun,
    Fly,
    Openning,
}
