/*
 * Holds the attack entries parsed from JSON; Clear empties them and skips a null list.
 */
using System.Collections.Generic;

public class BL_Attack_List
{    
    public List<BL_AttackData> attackDataList;
    
    public BL_Attack_List()
    {
    }

    public void Clear()
    {
        if (attackDataList != null)
        {
            attackDataList.Clear();
        }
    }
}
