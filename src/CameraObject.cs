/*
 * Base for a camera object that holds a Unity Camera and switches among camera logics, with at
 * most one active. Logics are cached per camera, one per type, and created on first request.
 * AttachCameraLogic switches by weight, while ResetLogic switches without checking weight. Only
 * the active logic receives Update and LateUpdate. MainCameraObject loads the camera prefab on
 * init and leaves its Camera component disabled.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class CameraObject : ObjectBase
{
    /// <summary>
    /// Null until a subclass sets it, as MainCameraObject does in OnInit; OnDestroy destroys its
    /// GameObject.
    /// </summary>
    protected Camera mCamera;
    /// <summary>
    /// The single active logic, or null when none is attached.
    /// </summary>
    protected CameraLogic mCameraLogic;
    /// <summary>
    /// Every logic created for this camera, at most one per type, kept so that switching back
    /// reuses the same object.
    /// </summary>
    protected List<CameraLogic> mLogicList = new List<CameraLogic>();

    public CameraObject()
    {
    }

    public Camera pCamera { get { return mCamera; } }
    public CameraLogic pCameraLogic { get { return mCameraLogic; } }

    // 启动相机逻辑
    public void AttachCameraLogic(ECamLogicType logicType)
    {
        // A type with no matching logic yields null and leaves the current logic untouched.
        CameraLogic logic = GetCameraLogic(logicType);
        if (logic == null)
        {
            return;
        }

        if (mCameraLogic != null)
        {
            // 相同类型直接return
            if (logicType == mCameraLogic.pCamLogicType)
            {
                // Asking again for the active type does not restart it.
                return;
            }

            // 清除当前逻辑
            if (logic.pWeight < mCameraLogic.pWeight)
            {
                // A lighter logic never replaces a heavier one, but an equal weight does. For
                // example, with Fly (1.3) active, a request for Normal (1) returns here, while a
                // request for Static (5) replaces Fly.
                return;
            }

            // The old logic is deactivated before the new one is activated.
            mCameraLogic.Deactive();
        }

        logic.Active();
        mCameraLogic = logic;
    }

    /// <summary>
    /// 重新激活当前相机逻辑类
    /// </summary>
    public void ReActiveCurrentLogic()
    {
        // Restarts the active logic in place, then runs one Update with float.MaxValue as the
        // delta time.
        if (mCameraLogic != null)
        {
            mCameraLogic.Deactive();
            mCameraLogic.Active();
            mCameraLogic.Update(float.MaxValue);
        }
    }

    /// <summary>
    /// 已经激活的类型，为了主动降级
    /// </summary>
    public void ResetLogic(ECamLogicType logicType)
    {
        // Switches like AttachCameraLogic but skips the weight check, so a heavier logic can be
        // swapped for a lighter one, such as Fly back to Normal.
        CameraLogic logic = GetCameraLogic(logicType);
        if (logic == null)
        {
            return;
        }

        if (mCameraLogic != null)
        {
            // 相同类型直接return
            if (logicType == mCameraLogic.pCamLogicType)
            {
                return;
            }
            // 清除当前逻辑
            mCameraLogic.Deactive();
        }

        logic.Active();
        mCameraLogic = logic;        
    }

    // 卸载相机逻辑
    public void DetachCameraLogic()
    {
        if (mCameraLogic != null)
        {
            mCameraLogic.Deactive();
        }
        // The logic stays in mLogicList, so a later attach of its type reuses it.
        mCameraLogic = null;
    }

    // 获取相机逻辑
    protected CameraLogic GetCameraLogic(ECamLogicType logicType)
    {
        // Linear search by type; the first cached logic of the requested type is returned.
        for (int i = 0; i < mLogicList.Count; i++)
        {
            if (mLogicList[i].pCamLogicType == logicType)
            {
                return mLogicList[i];
            }
        }

        // Each new logic is attached to this camera, initialised and kept in mLogicList before it is
        // returned, so a later switch back to its type finds the same logic.
        CameraLogic newLogic = null;
        switch (logicType)
        {
            case ECamLogicType.Static:
                newLogic = new CL_Static();
                newLogic.AttachCamera(this);
                newLogic.Init();
                break;
            case ECamLogicType.Normal:
                newLogic = new CL_Normal();
                newLogic.AttachCamera(this);
                newLogic.Init();
                break;
            case ECamLogicType.DivingBoard:
                newLogic = new CL_DivingBoard();
                newLogic.AttachCamera(this);
                newLogic.Init();
                break;
            case ECamLogicType.SuperRun:
                newLogic = new CL_SuperRun();
                newLogic.AttachCamera(this);
                newLogic.Init();
                break;
            case ECamLogicType.Fly:
                newLogic = new CL_Fly();
                newLogic.AttachCamera(this);
                newLogic.Init();
                break;
            case ECamLogicType.Openning:
                newLogic = new CL_Openning();
                newLogic.AttachCamera(this);
                newLogic.Init();
                break;
            default:
                // A type with no case here gets no logic, so null is returned and nothing is
                // cached.
                break;
        }
        if (newLogic != null)
        {
            mLogicList.Add(newLogic);
        }
        return newLogic;
    }

    protected override void OnDestroy()
    {
        // Detaching first lets the active logic deactivate while the Camera still exists.
        DetachCameraLogic();
        // 删除相机实例
        if (null != mCamera)
        {
            GameObject.Destroy(mCamera.gameObject);
        }
        base.OnDestroy();
    }

    protected override void OnUpdate(float deltaTime)
    {
        base.OnUpdate(deltaTime);
        // Only the active logic ticks; cached inactive logics get no updates.
        if (mCameraLogic != null)
        {
            mCameraLogic.Update(deltaTime);
        }
    }

    protected override void OnLateUpdate(float deltaTime)
    {
        base.OnLateUpdate(deltaTime);
        if (mCameraLogic != null)
        {
            mCameraLogic.LateUpdate(deltaTime);
        }
    }
}


// -------------------------------------------
// 主相机
public class MainCameraObject : CameraObject
{
    const string RES_PATH = "Prefabs/Camera/Main Camera/Main Camera";

    public MainCameraObject()
    {
    }

    // 获取相机逻辑
    public T GetCameraLogic<T>() where T : CameraLogic
    {
        // Returns null when no logic is active or when the active logic is not a T.
        return mCameraLogic as T;
    }

    // 初始化
    protected override void OnInit()
    {
        base.OnInit();
        // 加载资源
        ResGameObject res = ObjectLoader.LoadGameObject(RES_PATH, false);
        // If loading fails, mCamera stays null; pCamera then returns null, and OnDestroy checks
        // for null.
        if (res != null)
        {
            GameObject obj = GameObject.Instantiate(res.pPrefab) as GameObject;
            if (null != obj)
            {
                obj.name = res.pPrefab.name;
                // The camera survives scene loads and lives until OnDestroy destroys it.
                GameObject.DontDestroyOnLoad(obj);
                mCamera = obj.GetComponent<Camera>();
                // Disabled, so this Camera does not render until something enables it.
                mCamera.enabled = false;                
            }
            // The loader handle is released after the instance has been created.
            res.Destroy();
        }
    }

}
