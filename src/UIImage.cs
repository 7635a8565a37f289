/*
 * Wraps the Image on its own object, found when the element wakes, so that SetSprit can swap its
 * sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIImage : UIElement
{
    protected Image mImage;

    protected override void OnCreate()
    {
        base.OnCreate();
        mImage = GetComponent<Image>();
    }

    public void SetSprit(Sprite sprite)
    {
        mImage.sprite = sprite;
    }
}
