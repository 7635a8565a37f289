using UnityEngine;

/// <summary>
/// 游戏入口: the component that the first scene holds. It starts the systems and ticks them each frame.
/// </summary>
public class GameMain : MonoBehaviour
{
    void Awake()
    {
        CameraManager.Instance.Init();
        EggsCountdownTime.Instance.Init();
        GameStateManager.Instance.SwitchGS(new GSNormalGame());
        CameraManager.Instance.pMainCamera.AttachCameraLogic(ECamLogicType.Normal);
    }

    void Update()
    {
        CameraManager.Instance.Update(Time.deltaTime);
        EggsCountdownTime.Instance.Update(Time.deltaTime);
    }

    void LateUpdate()
    {
        CameraManager.Instance.LateUpdate(Time.deltaTime);
        EggsCountdownTime.Instance.LateUpdate(Time.deltaTime);
    }

    void FixedUpdate()
    {
        CameraManager.Instance.FixedUpdate(Time.deltaTime);
        EggsCountdownTime.Instance.FixedUpdate(Time.deltaTime);
    }

    void OnDestroy()
    {
        CameraManager.Instance.Destroy();
        EggsCountdownTime.Instance.Destroy();
    }
}
