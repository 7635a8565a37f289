using System.Collections.Generic;

/// <summary>
/// 参数表: float values by name; a missing name reads as 0.
/// </summary>
public class ParamTable
{
    Dictionary<string, float> mValues = new Dictionary<string, float>();

    public float GetFloat(string key)
    {
        float value;
        mValues.TryGetValue(key, out value);
        return value;
    }

    public void SetFloat(string key, float value)
    {
        mValues[key] = value;
    }
}
