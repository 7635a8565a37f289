/*
 * Editor component that mirrors the main camera's CL_Normal parameter table. Awake copies
 * distance, height and follow-speed values from the table into fields. Every Update writes them
 * back, together with a rotation and x location picked by road index, so edits on the component
 * take effect the next frame.
 */
using UnityEngine;

/// <summary>
/// 相机参数
/// </summary>
[AddComponentMenu("[灵兽]/相机参数调整")]
    public class CameraParam : MonoBehaviour
    {
        private ParamTable mPTable;

        public float minDistance;   //最小距离
        public float maxDistance;   //最大距离
        public float minHeight;     //最小高度
        public float maxHeight;     //最大高度
        /// <summary>
        /// These two are private, so Update writes back the values read in Awake.
        /// </summary>
        float heightFollowSpeed;    // 高度跟随速度
        float distanceFollowSpeed;  // 距离跟随速度
        public float xFollowSpeed;     // xz平面跟随速度

        /// <summary>
        /// Both arrays are shared by all instances and hold three elements, read at index+1, so
        /// road indexes -1, 0 and 1 map to elements 0, 1 and 2.
        /// </summary>
        public static float[] rotation = new float[3];
        public static float[] xLocation = new float[3];
        private int currentRoadIndex;

        private void Awake()
        {
            // Requires the main camera's active logic to be a CL_Normal when Awake runs; otherwise
            // this cast throws.
            CL_Normal cl = (CL_Normal)CameraManager.Instance.pMainCamera.pCameraLogic;
            mPTable= cl.pPTable;

            // 记录初始值
            minDistance = mPTable.GetFloat("MinDistance");
            maxDistance = mPTable.GetFloat("MaxDistance");
            distanceFollowSpeed = mPTable.GetFloat("DistanceFollowSpeed");

            minHeight = mPTable.GetFloat("MinHeight");
            maxHeight = mPTable.GetFloat("MaxHeight");
            heightFollowSpeed = mPTable.GetFloat("HeightFollowSpeed");

            xFollowSpeed = mPTable.GetFloat("XFollowSpeed");
        }

        void Update()
        {
            mPTable.SetFloat("MinDistance", minDistance);
            mPTable.SetFloat("MaxDistance", maxDistance);
            mPTable.SetFloat("DistanceFollowSpeed", distanceFollowSpeed);

            mPTable.SetFloat("MinHeight", minHeight);
            mPTable.SetFloat("MaxHeight", maxHeight);
            mPTable.SetFloat("HeightFollowSpeed", heightFollowSpeed);

            mPTable.SetFloat("XFollowSpeed", xFollowSpeed);

            mPTable.SetFloat("YRotation", rotation[currentRoadIndex+1]);
            mPTable.SetFloat("XLocation", xLocation[currentRoadIndex+1]);
        }

        public void UpdateRotationAndLocation(int index)
        {
            // Stores the index only; the matching values reach the table on the next Update.
            currentRoadIndex = index;
        }
    }
