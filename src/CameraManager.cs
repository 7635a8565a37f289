/*
 * Keeps a lazily created shared instance that owns the camera objects and forwards the system
 * lifecycle to them. On init it creates and registers the main camera, then calls Init on each
 * registered camera. Each frame's fixed update, update and late update go to every camera in list
 * order. On destroy it calls Destroy on each camera and then empties the list.
 */
using System;
using System.Collections.Generic;

public class CameraManager : SystemBase
{
    // -------------------------------------------
    // 单例对象
    private static object mLock = new object();
    private static CameraManager mInstance = null;
    public static CameraManager Instance
    {
        get
        {
            // The lock makes the null check and the creation one step, so two threads that ask at
            // once get the same instance.
            lock (mLock)
            {
                if (mInstance == null)
                {
                    mInstance = new CameraManager();
                } 
                return mInstance;
            }
        }
    }
    // -------------------------------------------
    // 成员
    List<CameraObject> mObjectList;
    MainCameraObject mMainCamera;

    public CameraManager()
    {
        mObjectList = new List<CameraObject>();
    }

    public MainCameraObject pMainCamera { get { return mMainCamera; } }
    
    // -------------------------------------------
    // 系统方法
    protected override void OnSystemInit()
    {
        // CreateInstance must run before InitCamera, so the main camera is already in the list
        // when Init is called.
        base.OnSystemInit();
        // 创建实例
        CreateInstance();
        // 初始化
        InitCamera();
    }

    // 创建相机对象
    void CreateInstance()
    {
        // 创建主相机
        mMainCamera = new MainCameraObject();
        // AddCamera only registers the camera; it does not call Init, so cameras added after
        // system init are not initialised here.
        AddCamera(mMainCamera);
    }

    // 初始化相机
    void InitCamera()
    {
        for (int i = 0; i < mObjectList.Count; i++)
        {
            mObjectList[i].Init();
        }
    }

    protected override void OnSystemDestroy()
    {
        base.OnSystemDestroy();
        for (int i = 0; i < mObjectList.Count; i++)
        {
            mObjectList[i].Destroy();
        }
        // Emptying the list after destroying the cameras leaves later update passes nothing to
        // loop over.
        mObjectList.Clear();
    }

    protected override void OnSystemFixedUpdate(float deltaTime)
    {
        base.OnSystemFixedUpdate(deltaTime);
        for (int i = 0; i < mObjectList.Count; i++)
        {
            mObjectList[i].FixedUpdate(deltaTime);
        }
    }

    // 运行
    protected override void OnSystemUpdate(float deltaTime)
    {
        base.OnSystemUpdate(deltaTime);
        for (int i = 0; i < mObjectList.Count; i++)
        {
            mObjectList[i].Update(deltaTime);
        }
    }

    // 运行
    protected override void OnSystemLateUpdate(float deltaTime)
    {
        base.OnSystemLateUpdate(deltaTime);
        for (int i = 0; i < mObjectList.Count; i++)
        {
            mObjectList[i].LateUpdate(deltaTime);
        }
    }

    // -------------------------------------------
    // 成员方法
    // 添加相机
    public void AddCamera(CameraObject cam)
    {
        // Adding the same camera twice is ignored, so no camera is updated twice in one frame.
        if (!mObjectList.Contains(cam))
        {
            mObjectList.Add(cam);
        }
    }

    // 移除相机
    public void RemoveCamera(CameraObject cam)
    {
        // Removal only stops this manager's calls into the camera; the camera is not destroyed
        // here.
        if (mObjectList.Contains(cam))
        {
            mObjectList.Remove(cam);
        }
    }
}
