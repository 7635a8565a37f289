// Stand-in for UnityEngine.UI: the image, text and raw image components that the game's UI scripts
// set. Nothing is drawn; each keeps what it is given.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite { get; set; }
        public Sprite overrideSprite { get; set; }
    }

    public class Text : Behaviour
    {
        public string text { get; set; }
    }

    public class RawImage : Behaviour
    {
        public Color color { get; set; }
        public Texture texture { get; set; }
        public int width { get; private set; }
        public int height { get; private set; }

        // Sizes the image to its texture's pixels.
        public void SetNativeSize()
        {
            width = texture.width;
            height = texture.height;
        }
    }
}
