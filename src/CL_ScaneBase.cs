/*
 * Loads the float parameters of its camera logic type from a JSON file into a ParamTable on init,
 * then on each late update moves the attached camera after the running role. Distance and height
 * are clamped into their ranges, then position and yaw are each eased toward the target.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 场景相机逻辑基类: follows the running role with the values of its ParamTable.
/// </summary>
public class CL_ScaneBase : CameraLogic
{
    const string PARAM_PATH = "Data/Json/Camera/";

    protected ParamTable mPTable = new ParamTable();

    public ParamTable pPTable { get { return mPTable; } }

    protected override void OnInit()
    {
        base.OnInit();
        // The file is named after the enum value, so a type Normal loads
        // Data/Json/Camera/Normal.json; on failure the table stays empty and every parameter reads
        // 0.
        ResTextAsset res = ObjectLoader.LoadTextAsset(PARAM_PATH + mCamLogicType + ".json");
        if (res == null)
        {
            Logger.Error("Camera Param Load Failed!!!! type=" + mCamLogicType);
            return;
        }
        foreach (KeyValuePair<string, double> item in LitJson.JsonMapper.ToObject<Dictionary<string, double>>(res.pText.text))
        {
            mPTable.SetFloat(item.Key, (float)item.Value);
        }
        res.Destroy();
    }

    /// <summary>
    /// Keeps the camera between the min and max distance behind the role and height above it, at
    /// XLocation beside it and turned to YRotation, each eased at its follow speed.
    /// </summary>
    protected override void OnLateUpdate(float deltaTime)
    {
        base.OnLateUpdate(deltaTime);
        Role role = RoleService.Instance.GetRunningRole();
        if (role == null || mAttachCamera.pCamera == null)
        {
            return;
        }
        Transform cam = mAttachCamera.pCamera.transform;
        Vector3 target = role.transform.position;
        Vector3 pos = cam.position;
        // The current gap is clamped rather than replaced by a fixed offset, so any distance
        // within range is kept; a gap of 12 with a range of 6 to 10 becomes 10.
        float distance = Clamp(target.z - pos.z, "MinDistance", "MaxDistance");
        float height = Clamp(pos.y - target.y, "MinHeight", "MaxHeight");
        pos.z = Ease(pos.z, target.z - distance, "DistanceFollowSpeed", deltaTime);
        pos.y = Ease(pos.y, target.y + height, "HeightFollowSpeed", deltaTime);
        pos.x = Ease(pos.x, target.x + mPTable.GetFloat("XLocation"), "XFollowSpeed", deltaTime);
        cam.position = pos;
        Vector3 angles = cam.eulerAngles;
        angles.y = Ease(angles.y, mPTable.GetFloat("YRotation"), "XFollowSpeed", deltaTime);
        cam.eulerAngles = angles;
    }

    float Clamp(float value, string minKey, string maxKey)
    {
        return Math.Min(Math.Max(value, mPTable.GetFloat(minKey)), mPTable.GetFloat(maxKey));
    }

    float Ease(float from, float to, string speedKey, float deltaTime)
    {
        // The fraction is capped at 1: speed 5 at 1/30 s closes a sixth of the gap, while speed 60
        // jumps straight to the target.
        return from + (to - from) * Math.Min(1f, mPTable.GetFloat(speedKey) * deltaTime);
    }
}
