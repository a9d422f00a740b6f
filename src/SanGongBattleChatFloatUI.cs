/*
 * Sizes a chat bubble to its text: short messages get a one-line frame 50 units wider than the
 * text, and text at least 250 units wide gets a fixed two-line frame of 300 by 120.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class SanGongBattleChatFloatUI : MonoBehaviour
{
    [SerializeField]
    private Image _frameImage;
    [SerializeField]
    private Text _messageText;

    public void UpdateData(string text)
    {
        _messageText.text = text;
        // preferredWidth is read after the text is assigned, so it measures the new message.
        float preferWidth = _messageText.preferredWidth;
        if (preferWidth >= 250)
        {
            _frameImage.rectTransform.sizeDelta = new Vector2(300, 120);            
            _messageText.rectTransform.sizeDelta = new Vector2(250, 60);
        }
        else
        {
            // For example, a preferred width of 180 gives a 230 by 90 frame and a 180 by 30 text
            // box.
            _frameImage.rectTransform.sizeDelta = new Vector2(preferWidth + 50, 90);
            _messageText.rectTransform.sizeDelta = new Vector2(preferWidth, 30);
        }
    }
}
