/// <summary>
/// SuperRun camera logic with weight 1.2, between DivingBoard and Fly.
/// </summary>
public class CL_SuperRun : CL_ScaneBase
{
    public CL_SuperRun()
    {
        mCamLogicType = ECamLogicType.SuperRun;
        mWeight = 1.2f;
    }
}
