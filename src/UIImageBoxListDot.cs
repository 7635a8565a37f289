/*
 * Fills a three-slot reward box from the reward dictionary of configuration entry 7 and toggles a
 * child marked as already collected. OnCreate must run first, because it fills the slot lists that
 * InitInfo indexes into.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class UIImageBoxListDot : UIImageBoxDot {
    private const string ContentsName = "Contents";
    private const string CountName = "Count";

    private const string ContentsName2 = "Contents2";
    private const string CountName2 = "Count2";

    private const string ContentsName3 = "Contents3";
    private const string CountName3 = "Count3";

    private const string BackImgName = "Img";

    private Image ContentsImg1;
    private Text Count1;
    private Image ContentsImg2;
    private Text Count2;
    private Image ContentsImg3;
    private Text Count3;
    private Transform BackImg;

    private List<Image> ContextImg = new List<Image>();
    private List<Text> ContextCount = new List<Text>();

    /// <summary>
    /// Looks up each icon and count child and adds them in the same order, so that list position 0,
    /// 1 and 2 pairs each icon with its count label; all six children must exist or GetComponent is
    /// called on a null Transform.
    /// </summary>
    protected override void OnCreate() {
        base.OnCreate();

        ContentsImg1 = transform.Find(ContentsName).GetComponent<Image>();
        Count1 = transform.Find(CountName).GetComponent<Text>();
        ContextImg.Add(ContentsImg1);
        ContextCount.Add(Count1);
        ContentsImg2 = transform.Find(ContentsName2).GetComponent<Image>();
        Count2 = transform.Find(CountName2).GetComponent<Text>();
        ContextImg.Add(ContentsImg2);
        ContextCount.Add(Count2);
        ContentsImg3 = transform.Find(ContentsName3).GetComponent<Image>();
        Count3 = transform.Find(CountName3).GetComponent<Text>();
        ContextImg.Add(ContentsImg3);
        ContextCount.Add(Count3);

        // The "Img" child is optional here; AlreadyGet checks it for null before using it.
        BackImg = transform.Find(BackImgName);
    }

    /// <summary>
    /// Stores the flag and shows the "Img" child only when it is true.
    /// </summary>
    public override void AlreadyGet(bool flag) {
        AlreadyGetFlag = flag;

        if (BackImg != null) {
            BackImg.gameObject.SetActive(flag);
        }
    }

    /// <summary>
    /// The count, tip and btnTip arguments are not used; the slots are filled from configuration
    /// rather than from the caller.
    /// </summary>
    public override void InitInfo(int count, string pathImg, bool flag, int _index, string tip = "", bool btnTip = true) {
        Dictionary<int, int> tempDic = ConfigDataT<SDaysData>.dataMap[7].reward;

        int index = 0;
        // Walks the reward entries, loading the sprite named pathImg plus the reward key and
        // writing the amount into the matching slot; slots beyond the number of rewards keep their
        // earlier content.
        foreach (KeyValuePair<int, int> item in tempDic) {
            ContextImg[index].overrideSprite = ObjectLoader.GetSpriteBySpriteHolder(pathImg + item.Key.ToString());
            if (item.Value >= 1000) {
                // Integer division drops the remainder, so 2500 shows as "x2k" and 1000 as "x1k".
                ContextCount[index].text = "x" + item.Value / 1000 + "k";
            }
            else {
                ContextCount[index].text = "x" + item.Value.ToString();
            }
            index++;
            // Stops after three entries because only three slots exist; a fourth would index past
            // the lists.
            if (index == 3) {
                break;
            }
        }

        AlreadyGet(flag);
        Index = _index;
    }
}
