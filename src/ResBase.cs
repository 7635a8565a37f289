/// <summary>
/// A loaded asset, held until Destroy releases it; instances made from it stay.
/// </summary>
public class ResBase<T> where T : UnityEngine.Object
{
    protected T mAsset;

    public ResBase(T asset)
    {
        mAsset = asset;
    }

    public void Destroy()
    {
        mAsset = null;
    }
}
