using System;
using System.IO;
using LitJson;
using UnityEngine;

/// <summary>
/// 玩家存档: saved with LitJson under Application.persistentDataPath.
/// </summary>
public class PlayerData
{
    const string SAVE_NAME = "PlayerData.json";

    // When the egg countdown started.
    public DateTime EggTime = DateTime.Now;
    // 1 for each egg activity stage (1 to 5) already rewarded; index 0 is unused.
    public int[] DL0ActivityInfoData = new int[6];

    // 1 once every stage of the day's egg activity is rewarded, else 0.
    public int DayEggActivityFinish()
    {
        for (int i = 1; i <= 5; i++)
        {
            if (DL0ActivityInfoData[i] == 0)
            {
                return 0;
            }
        }
        return 1;
    }

    public void SaveConfigData()
    {
        File.WriteAllText(SavePath(), JsonMapper.ToJson(this));
    }

    // The saved data, or new data when there is no save.
    public static PlayerData LoadConfigData()
    {
        string path = SavePath();
        return File.Exists(path) ? JsonMapper.ToObject<PlayerData>(File.ReadAllText(path)) : new PlayerData();
    }

    static string SavePath()
    {
        return Path.Combine(Application.persistentDataPath, SAVE_NAME);
    }
}
