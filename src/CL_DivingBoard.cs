/*
 * DivingBoard camera logic with weight 1.1, above Normal and below SuperRun.
 */
using UnityEngine;

public class CL_DivingBoard : CL_ScaneBase
{
    public CL_DivingBoard()
    {
        mCamLogicType = ECamLogicType.DivingBoard;
        mWeight = 1.1f;
    }
}
