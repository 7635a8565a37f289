/// <summary>
/// 奖励宝箱: an image box that is claimed or not, at its index in a list.
/// </summary>
public class UIImageBoxDot : UIImage
{
    public bool AlreadyGetFlag;
    public int Index;

    public virtual void AlreadyGet(bool flag)
    {
        AlreadyGetFlag = flag;
    }

    public virtual void InitInfo(int count, string pathImg, bool flag, int _index, string tip = "", bool btnTip = true)
    {
        AlreadyGet(flag);
        Index = _index;
    }
}
