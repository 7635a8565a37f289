/*
 * Checks the main camera's logic handling in a scene started by Scene.Begin and advanced by
 * Scene.Run. The tests cover which logic and game state hold after the first frame, how attach,
 * reactivate, reset and detach change the current logic and the camera's enabled flag, and how a
 * CameraParam edit moves the camera.
 */
using UnityEngine;
using Xunit;

public class CameraTests
{
    [Fact]
    public void StartGivesMainCameraRunningNormalInTheRunningGame()
    {
        Scene.Begin();
        Scene.Run(1);

        MainCameraObject cam = CameraManager.Instance.pMainCamera;
        Assert.IsType<CL_Normal>(cam.pCameraLogic);
        Assert.True(cam.pCamera.enabled);
        Assert.IsType<GSNormalGame>(GameStateManager.Instance.pCurrentGS);
    }

    [Fact]
    public void MainCameraSwitchesLogicsByWeight()
    {
        Scene.Begin();
        Scene.Run(1);
        MainCameraObject cam = CameraManager.Instance.pMainCamera;
        CameraLogic normal = cam.pCameraLogic;
        cam.pCamera.enabled = false;
        // Attaching the logic that is already current leaves the disabled camera off; only
        // ReActiveCurrentLogic turns it back on.
        cam.AttachCameraLogic(ECamLogicType.Normal);
        Assert.False(cam.pCamera.enabled);
        cam.ReActiveCurrentLogic();
        Assert.True(cam.pCamera.enabled);

        cam.AttachCameraLogic(ECamLogicType.Fly);
        Assert.IsType<CL_Fly>(cam.pCameraLogic);
        // Normal does not replace Fly, but Openning does, so Normal must rank below Fly in the
        // weight order.
        cam.AttachCameraLogic(ECamLogicType.Normal);
        Assert.IsType<CL_Fly>(cam.pCameraLogic);
        cam.AttachCameraLogic(ECamLogicType.Openning);
        Assert.IsType<CL_Openning>(cam.pCameraLogic);

        cam.AttachCameraLogic(ECamLogicType.Static);
        Assert.IsType<CL_Static>(cam.pCameraLogic);
        Assert.False(cam.pCamera.enabled);

        cam.ResetLogic(ECamLogicType.Normal);
        // Assert.Same requires ResetLogic to bring back the very Normal object from the first
        // frame, not a new one.
        Assert.Same(normal, cam.pCameraLogic);
        Assert.True(cam.pCamera.enabled);

        cam.DetachCameraLogic();
        Assert.Null(cam.pCameraLogic);
    }

    [Fact]
    public void CameraParamEditMovesTheCamera()
    {
        Scene.Begin();
        CameraParam param = new GameObject("CameraParam").AddComponent<CameraParam>();
        Scene.Run(1);

        param.minDistance = param.maxDistance = 20f;
        param.minHeight = param.maxHeight = 5f;
        // xLocation is static and seen by every test, so the finally block puts index 2 back to 0
        // even if a frame throws.
        CameraParam.xLocation[2] = 3f;
        param.UpdateRotationAndLocation(1);
        try
        {
            Scene.Run(90);
        }
        finally
        {
            CameraParam.xLocation[2] = 0f;
        }

        Vector3 pos = CameraManager.Instance.pMainCamera.pCamera.transform.position;
        Assert.Equal(-20f, pos.z, 2);
        Assert.Equal(5f, pos.y, 2);
        Assert.Equal(3f, pos.x, 2);
    }
}
