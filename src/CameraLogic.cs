/// <summary>
/// 相机逻辑基类: a camera logic of a type and a weight, run by the camera it is attached to.
/// </summary>
public abstract class CameraLogic : ObjectBase
{
    protected ECamLogicType mCamLogicType;
    protected float mWeight;
    protected CameraObject mAttachCamera;

    public ECamLogicType pCamLogicType { get { return mCamLogicType; } }
    public float pWeight { get { return mWeight; } }

    public void AttachCamera(CameraObject cam)
    {
        mAttachCamera = cam;
    }

    public void Active()
    {
        OnActive();
    }

    public void Deactive()
    {
        OnDeactive();
    }

    // The Unity camera renders while a logic is active.
    protected virtual void OnActive()
    {
        if (mAttachCamera != null && mAttachCamera.pCamera != null)
        {
            mAttachCamera.pCamera.enabled = true;
        }
    }

    protected virtual void OnDeactive()
    {
    }
}
