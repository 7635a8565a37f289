/*
 * Holds the stand entries parsed from JSON; Clear empties them and skips a null list.
 */
using System.Collections.Generic;

public class BL_Stand_List
{    
    public List<BL_StandData> standDataList;
    
    public BL_Stand_List()
    {
    }

    public void Clear()
    {
        if (standDataList != null)
        {
            standDataList.Clear();
        }
    }
}
