/// <summary>
/// 开场相机
/// </summary>
public class CL_Openning : CameraLogic
{
    public CL_Openning()
    {
        mCamLogicType = ECamLogicType.Openning;
        // Above the scene logics and below Static.
        mWeight = 2f;
    }
}
