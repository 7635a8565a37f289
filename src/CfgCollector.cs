/// <summary>
/// 配置读取基类: LoadCfg and ClearCfg run the reader's own steps.
/// </summary>
public class CfgCollector
{
    public void LoadCfg()
    {
        InternalLoadCfg();
    }

    public void ClearCfg()
    {
        InternalClearCfg();
    }

    protected virtual void InternalLoadCfg()
    {
    }

    protected virtual void InternalClearCfg()
    {
    }
}
