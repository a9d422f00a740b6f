using UnityEngine;
using UnityEngine.UI;

using VelbeRo.Protobuf;

public class MailUI : Dialog
{
    [SerializeField]
    private Text _contentText;

    void Start()
    {

    }

    void Update()
    {

    }

    /// <summary>
    /// Shows the mail text. Short text disables scrolling so it cannot be dragged, long text enables
    /// it again; either way the text is offset down by half its height.
    /// </summary>
    public void Open(string content)
    {
        _contentText.text = content;
        if (_contentText.preferredHeight <= _contentText.rectTransform.parent.GetComponent<RectTransform>().sizeDelta.y)
        {
            _contentText.rectTransform.parent.GetComponent<ScrollRect>().enabled = false;
            _contentText.rectTransform.anchoredPosition3D = -Vector3.up * _contentText.preferredHeight / 2;
        }
        else
        {
            _contentText.rectTransform.parent.GetComponent<ScrollRect>().enabled = true;
            _contentText.rectTransform.anchoredPosition3D = -Vector3.up * _contentText.preferredHeight / 2;
        }
        Open();
    }

    public void OnButtonBackClick()
    {
        Close();
    }
}
