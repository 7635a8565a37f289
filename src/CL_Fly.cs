/*
 * Fly camera logic with weight 1.3, above Normal, DivingBoard and SuperRun.
 */
using UnityEngine;

public class CL_Fly : CL_ScaneBase
{
    public CL_Fly()
    {
        mCamLogicType = ECamLogicType.Fly;
        mWeight = 1.3f;
    }
}
