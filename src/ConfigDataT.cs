using System.Collections.Generic;
using LitJson;

/// <summary>
/// 配置表: the entries of Data/Json/Config/&lt;T's name&gt;.json by id, loaded on first use.
/// </summary>
public class ConfigDataT<T>
{
    const string CONFIG_PATH = "Data/Json/Config/";

    static Dictionary<int, T> mDataMap;

    public static Dictionary<int, T> dataMap
    {
        get
        {
            if (mDataMap == null)
            {
                mDataMap = new Dictionary<int, T>();
                ResTextAsset res = ObjectLoader.LoadTextAsset(CONFIG_PATH + typeof(T).Name + ".json");
                if (res == null)
                {
                    Logger.Error("Config Load Failed!!!! name=" + typeof(T).Name);
                    return mDataMap;
                }
                // LitJson keys objects by string only, so the ids are converted here.
                foreach (KeyValuePair<string, T> item in JsonMapper.ToObject<Dictionary<string, T>>(res.pText.text))
                {
                    mDataMap[int.Parse(item.Key)] = item.Value;
                }
                res.Destroy();
            }
            return mDataMap;
        }
    }
}
