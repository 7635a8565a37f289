using UnityEngine;

/// <summary>
/// UI元素基类: OnCreate runs when the element wakes.
/// </summary>
public class UIElement : MonoBehaviour
{
    void Awake()
    {
        OnCreate();
    }

    protected virtual void OnCreate()
    {
    }
}
