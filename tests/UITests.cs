/*
 * Tests for the game's UI components. Each test starts a fresh scene with Scene.Begin, builds the
 * child objects a component looks up by name, then calls its methods. Scene.Run moves time forward
 * in frames of 1/30 s, and Scene.Printed captures console output such as sound and warning lines.
 */
using UGUI;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class UITests
{
    /// <summary>
    /// Parents the new object under the given one, so that transform.Find on the parent can reach
    /// it by name.
    /// </summary>
    static GameObject Child(GameObject parent, string name)
    {
        GameObject child = new GameObject(name);
        child.transform.parent = parent.transform;
        return child;
    }

    [Fact]
    public void IllustrationPanelShowsTheRoleAndHidesAfterUnscaledTime()
    {
        Scene.Begin();
        Scene.Run(1);
        DLIllustrationPanel panel = GameStateManager.Instance.pCurrentGS.CreateAndGetUIPage<DLIllustrationPanel>();
        UITweenPosition tween = panel.GetComponentsInChildren<UITweenPosition>(true)[0];
        // A start point that differs from the default, so the check below shows that Show places
        // the tween at its from position.
        tween.from = new Vector3(0f, 5f, 0f);

        string printed = Scene.Printed(panel.Show);
        Assert.Contains("[sound] chongci", printed);
        Assert.Equal(tween.from, tween.transform.localPosition);
        foreach (Image image in panel.GetComponentsInChildren<Image>(true))
        {
            Assert.Equal("1001", image.sprite.name);
        }

        // With time scale at zero, the panel can only close if its timer runs on unscaled time.
        Time.timeScale = 0f;
        // 44 frames make about 1.47 s and the panel is still open; after 46 frames, about 1.53 s,
        // it is closed. The hide therefore falls between those two times.
        Scene.Run(44);
        Assert.True(panel.gameObject.activeSelf);
        // The first renderer's sorting order is expected to be one above the panel's sibling
        // index.
        Assert.Equal(panel.transform.GetSiblingIndex() + 1, panel.GetComponentsInChildren<Renderer>(true)[0].sortingOrder);
        Scene.Run(2);
        Assert.False(panel.gameObject.activeSelf);
    }

    [Fact]
    public void RewardBoxFillsThreeSlotsFromDaySeven()
    {
        Scene.Begin();
        GameObject box = new GameObject("Box");
        foreach (string name in new[] { "Contents", "Contents2", "Contents3" })
        {
            Child(box, name).AddComponent<Image>();
        }
        foreach (string name in new[] { "Count", "Count2", "Count3" })
        {
            Child(box, name).AddComponent<Text>();
        }
        GameObject claimed = Child(box, "Img");
        UIImageBoxListDot dot = box.AddComponent<UIImageBoxListDot>();

        // The third argument is true, so the Img marker is expected to be shown; AlreadyGet(false)
        // then hides it.
        dot.InitInfo(0, "Image/Reward/", true, 4);

        Assert.Equal("1001", box.transform.Find("Contents").GetComponent<Image>().overrideSprite.name);
        Assert.Equal("x1k", box.transform.Find("Count").GetComponent<Text>().text);
        Assert.Equal("x999", box.transform.Find("Count2").GetComponent<Text>().text);
        Assert.Equal("x20", box.transform.Find("Count3").GetComponent<Text>().text);
        Assert.True(claimed.activeSelf);
        Assert.Equal(4, dot.Index);
        dot.AlreadyGet(false);
        Assert.False(claimed.activeSelf);
    }

    [Fact]
    public void ImageDotShowsItsMarkerAndMoves()
    {
        Scene.Begin();
        GameObject obj = new GameObject("Dot");
        GameObject marker = Child(obj, "Img");
        UIImageDot dot = obj.AddComponent<UIImageDot>();
        dot.ShowAndHide(false);
        Assert.False(marker.activeSelf);

        dot.BeginAnimation(0.5f, new Vector3(1f, 0f, 0f), new Vector3(3f, 0f, 0f));
        Assert.Equal(new Vector3(1f, 0f, 0f), obj.transform.localPosition);
        // 16 frames make about 0.53 s, which is past the 0.5 s animation, so the dot should have
        // reached its end point.
        Scene.Run(16);
        Assert.Equal(new Vector3(3f, 0f, 0f), obj.transform.localPosition);

        Assert.Contains("UIImageDot Havn't Img Name", Scene.Printed(() => new GameObject("Bare").AddComponent<UIImageDot>()));
    }

    [Fact]
    public void RawImageAndTextKeepWhatTheyAreGiven()
    {
        Scene.Begin();
        GameObject obj = new GameObject("Raw");
        obj.AddComponent<RawImage>();
        obj.AddComponent<Text>();
        UIRawImage raw = obj.AddComponent<UIRawImage>();
        UIText text = obj.AddComponent<UIText>();

        raw.SetColor(new Color(1f, 0f, 0f, 1f));
        raw.SetTexture(new Texture(64, 32));
        // ResetSize makes the raw image take the texture's size, 64 by 32.
        raw.ResetSize();
        text.SetText("Go");

        Assert.Equal(new Color(1f, 0f, 0f, 1f), raw.rawImage.color);
        Assert.Equal(64, raw.rawImage.width);
        Assert.Equal(32, raw.rawImage.height);
        Assert.Equal("Go", text.GetText());
    }
}
