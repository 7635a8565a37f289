/*
 * Plain data record for one task entry: text, icon and reward strings, progress values that start
 * at -1, a button state and an index.
 */
using UnityEngine;

public class TaskDotStruct : AbstractStruct {
    public string Path;
    public string TaskTip;
    public string TaskIcon = string.Empty;
    public string GetProp;
    public string GetPropCount;

    public int ProcessCur = -1;
    public int ProcessMax = -1;
    public BtnState ButtonState;
    public int Index;
}
