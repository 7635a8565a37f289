/*
 * Image element that forces itself active on creation, keeps an optional "Img" child it can show
 * or hide, and can tween its local position.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UIImageDot : UIImage {
    private const string ImgName = "Img";

    public Transform ChildImg;

    protected override void OnCreate() {
        base.OnCreate();

        gameObject.SetActive(true);

        ChildImg = transform.Find(ImgName);
        if (ChildImg == null) {
            Debug.LogError("UIImageDot Havn't Img Name");
        }
    }

    public void ShowAndHide(bool flag) {
        if (ChildImg != null) {
            ChildImg.gameObject.SetActive(flag);
        }
    }

    public void BeginAnimation(float time, Vector3 fromPos, Vector3 toPos) {
        // Snaps to the start point first so every call animates the full path, then tweens
        // localPosition to toPos over the given seconds with DOTween.
        transform.localPosition = fromPos;
        transform.DOLocalMove(toPos, time);
    }
}
