/// <summary>
/// 静态相机,一般用来实现相机动画
/// </summary>
public class CL_Static : CameraLogic
{
    public CL_Static()
    {
        mCamLogicType   = ECamLogicType.Static;
        // Weight 5 outranks Normal, DivingBoard, SuperRun and Fly, so AttachCameraLogic switches
        // to it from any of them.
        mWeight         = 5f;
    }

    protected override void OnActive()
    {
        base.OnActive();
        if (mAttachCamera != null)
        {
            // Activating this logic turns off the Camera component.
            mAttachCamera.pCamera.enabled = false;
        }
    }
}
