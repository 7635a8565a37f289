/*
 * Loads boss enter entries from a JSON text asset into a BL_Enter_List using LitJson, then finds
 * them by id. A load replaces the whole wrapper and frees the asset. A clear empties the list but
 * keeps the wrapper.
 */
using LitJson;

public class BossLogicEnterCfgReader : CfgCollector
{
    const string CONFIG_PATH = "Data/Json/BossLogic/Enter/Enter.json";

    BL_Enter_List mList = new BL_Enter_List();
    
    public BossLogicEnterCfgReader()
    {
    }
  
    protected override void InternalLoadCfg()
    {
        base.InternalLoadCfg();
        ResTextAsset res = ObjectLoader.LoadTextAsset(CONFIG_PATH);
        if (res != null)
        {
            // LitJson matches JSON keys to public field names, so the file's array key must be
            // enterDataList.
            mList = LitJson.JsonMapper.ToObject<BL_Enter_List>(res.pText.text);
            res.Destroy();
        } 
        else
        {
            Logger.Error("BL_Enter Load Failed!!!! path=" + CONFIG_PATH);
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
       
    public BL_EnterData GetData(int id)
    {
        if (mList == null)
        {
            return null;
        }

        // Linear scan where the first entry with a matching id wins; null means no entry has that
        // id.
        for (int i = 0; i < mList.enterDataList.Count; i++)
        {
            if (mList.enterDataList[i].id == id)
            {
                return mList.enterDataList[i];
            }
        }

        return null;
    }
}
