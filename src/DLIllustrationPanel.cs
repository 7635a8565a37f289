/*
 * Shows a full-screen illustration for the current role, then closes itself. Each time it is
 * shown, it loads the role's sprite into both images, restarts every child position tween from its
 * start and plays a sound. While it is open, Update keeps child renderers drawing above their
 * sibling position. After 1.5 seconds of real time, Update hides the page that the current game
 * state returns for this panel type.
 */
using UnityEngine;
using UIWidgets;
using UGUI;

public class DLIllustrationPanel : UIBoxBase
{
    UIImage MainRoleImage;
    UIImage RobotImage;

    UITweenPosition[] TweenPosArr;

    float StartDashTime;
    Renderer[] mRenderers;

    protected override void OnCreate()
    {
        base.OnCreate();

        MainRoleImage = GetElement<UIImage>("UpBackGround/RoleImg");
        RobotImage = GetElement<UIImage>("DownBackGround/BotImg");

        // Passing true also collects tweens on inactive children, so those are restarted on show
        // as well.
        TweenPosArr = gameObject.transform.GetComponentsInChildren<UITweenPosition>(true);
        mRenderers = gameObject.GetComponentsInChildren<Renderer>(true);
    }

    protected override void OnShow()
    {
        base.OnShow();

        // Resetting here gives every showing the full 1.5 seconds before the auto-hide in Update.
        StartDashTime = 0;

        int roleId = DataCenter.Instance.RoleDataHandle.curRoleID;
        MainRoleImage.SetSprit(ObjectLoader.GetSpriteBySpriteHolder("Image/DLIllustration/" + roleId));
        RobotImage.SetSprit(ObjectLoader.GetSpriteBySpriteHolder("Image/DLIllustration/" + roleId));

       for(int i=0, length = TweenPosArr.Length;i < length;i ++)
        {
            // Resetting before PlayForward makes a tween that already finished on an earlier
            // showing start again from its first position.
            TweenPosArr[i].ResetToBeginning();
            TweenPosArr[i].PlayForward();
        }

        AudioManager.Instance.PlayAudio("chongci", CameraManager.Instance.pMainCamera.pCamera.transform);
    }

    void Update()
    {
        if (mRenderers != null)
        {
            for (int i = 0; i < mRenderers.Length; i++)
            {
                // The order follows the sibling index, so a panel at index 3 gets sortingOrder 4.
                mRenderers[i].sortingOrder = transform.GetSiblingIndex() + 1;
            }
        }

        // Unscaled time keeps the countdown running even when Time.timeScale is zero.
        StartDashTime += Time.unscaledDeltaTime;
        if (StartDashTime >= 1.5f)
        {
            var xBox = GameStateManager.Instance.pCurrentGS.CreateAndGetUIPage<DLIllustrationPanel>();
            xBox.Hide();
        }
    }

    protected override void OnHide()
    {
        base.OnHide();
    }
}
