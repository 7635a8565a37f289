/*
 * Wraps the RawImage on the same object, set in OnCreate, so its color, texture and size can be
 * changed through overridable methods.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIRawImage : UIElement {

    RawImage _rawImage;

    public RawImage rawImage { get { return _rawImage; } }

    protected override void OnCreate() {
        base.OnCreate();
        _rawImage = GetComponent<RawImage>();
    }

    public virtual void SetColor(Color color) {
        _rawImage.color = color;
    }

    public virtual void SetTexture(Texture texture) {
        _rawImage.texture = texture;
    }

    /// <summary>
    /// Resizes the rect to the pixel size of the current texture.
    /// </summary>
    public virtual void ResetSize() {
        _rawImage.SetNativeSize();
    }
}
