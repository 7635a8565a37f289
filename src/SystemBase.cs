/// <summary>
/// 系统基类: the public calls run the OnSystem* hooks that each system overrides.
/// </summary>
public class SystemBase
{
    /// <summary>
    /// Each public method forwards to a single hook and adds nothing of its own. Nothing records
    /// whether Init or Destroy has run, so a repeated call repeats its hook.
    /// </summary>
    public void Init()
    {
        OnSystemInit();
    }

    public void Destroy()
    {
        OnSystemDestroy();
    }

    public void Update(float deltaTime)
    {
        OnSystemUpdate(deltaTime);
    }

    public void FixedUpdate(float deltaTime)
    {
        OnSystemFixedUpdate(deltaTime);
    }

    public void LateUpdate(float deltaTime)
    {
        OnSystemLateUpdate(deltaTime);
    }

    /// <summary>
    /// The base hooks are empty, so a system overrides only the ones it needs and the others do
    /// nothing.
    /// </summary>
    protected virtual void OnSystemInit()
    {
    }

    protected virtual void OnSystemDestroy()
    {
    }

    protected virtual void OnSystemUpdate(float deltaTime)
    {
    }

    protected virtual void OnSystemFixedUpdate(float deltaTime)
    {
    }

    protected virtual void OnSystemLateUpdate(float deltaTime)
    {
    }
}
