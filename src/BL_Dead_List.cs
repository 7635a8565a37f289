/*
 * Holds the dead entries parsed from JSON; Clear empties them and skips a null list.
 */
using System.Collections.Generic;

public class BL_Dead_List
{    
    public List<BL_DeadData> deadDataList;
    
    public BL_Dead_List()
    {
    }

    public void Clear()
    {
        if (deadDataList != null)
        {
            deadDataList.Clear();
        }
    }
}
