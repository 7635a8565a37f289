/*
 * Wraps the Text component on the same object, found in OnCreate, to read and replace its
 * displayed string.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIText : UIElement {
    public Text board;
    protected override void OnCreate() {
        base.OnCreate();
        board = GetComponent<Text>();
    }

    /// <summary>
    /// 设置数据 
    /// </summary>
    public void SetText(string words) {
        board.text = words;
    }

    public string GetText() {
        return board.text;
    }
}
