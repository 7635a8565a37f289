/*
 * Normal camera logic with weight 1, the lowest of the weights shown.
 */
using UnityEngine;

public class CL_Normal : CL_ScaneBase
{
    public CL_Normal()
    {
        mCamLogicType = ECamLogicType.Normal;
        mWeight = 1f;
    }
}
