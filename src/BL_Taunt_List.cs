/*
 * Holds the taunt entries parsed from JSON; Clear empties them and skips a null list.
 */
using System.Collections.Generic;

public class BL_Taunt_List
{    
    public List<BL_TauntData> tauntDataList;
    
    public BL_Taunt_List()
    {
    }

    public void Clear()
    {
        if (tauntDataList != null)
        {
            tauntDataList.Clear();
        }
    }
}
