/// <summary>
/// UI页面基类: finds its elements by path and shows or hides itself.
/// </summary>
public class UIBoxBase : UIElement
{
    // The element of type T at the child path, or null.
    public T GetElement<T>(string path) where T : UIElement
    {
        UnityEngine.Transform child = transform.Find(path);
        return child == null ? null : child.GetComponent<T>();
    }

    public void Show()
    {
        gameObject.SetActive(true);
        OnShow();
    }

    public void Hide()
    {
        gameObject.SetActive(false);
        OnHide();
    }

    protected virtual void OnShow()
    {
    }

    protected virtual void OnHide()
    {
    }
}
