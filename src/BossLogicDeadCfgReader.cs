/*
 * Loads boss dead entries from a JSON text asset into a BL_Dead_List using LitJson, then finds
 * them by id. A load replaces the whole wrapper and frees the asset. A clear empties the list but
 * keeps the wrapper.
 */
using LitJson;

public class BossLogicDeadCfgReader : CfgCollector
{
    const string CONFIG_PATH = "Data/Json/BossLogic/Dead/Dead.json";

    BL_Dead_List mList = new BL_Dead_List();
    
    public BossLogicDeadCfgReader()
    {
    }
  
    protected override void InternalLoadCfg()
    {
        base.InternalLoadCfg();
        ResTextAsset res = ObjectLoader.LoadTextAsset(CONFIG_PATH);
        if (res != null)
        {
            // LitJson matches JSON keys to public field names, so the file's array key must be
            // deadDataList.
            mList = LitJson.JsonMapper.ToObject<BL_Dead_List>(res.pText.text);
            res.Destroy();
        } 
        else
        {
            Logger.Error("BL_Dead Load Failed!!!! path=" + CONFIG_PATH);
            return;
        }
    }
      
    protected override void InternalClearCfg()
    {
        base.InternalClearCfg();
        if (mList != null)
        {
            mList.Clear();
        }
    }
       
    public BL_DeadData GetData(int id)
    {
        if (mList == null)
        {
            return null;
        }

        // Linear scan where the first entry with a matching id wins; null means no entry has that
        // id.
        for (int i = 0; i < mList.deadDataList.Count; i++)
        {
            if (mList.deadDataList[i].id == id)
            {
                return mList.deadDataList[i];
            }
        }

        return null;
    }
}
