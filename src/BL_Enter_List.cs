/*
 * Holds the enter entries parsed from JSON; Clear empties them and skips a null list.
 */
using System.Collections.Generic;

public class BL_Enter_List
{    
    public List<BL_EnterData> enterDataList;
    
    public BL_Enter_List()
    {
    }

    public void Clear()
    {
        if (enterDataList != null)
        {
            enterDataList.Clear();
        }
    }
}
