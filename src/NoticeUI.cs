/*
 * Shows notice text in a dialog and repositions it only when the content changes.
 */
using UnityEngine;
using UnityEngine.UI;

using VelbeRo.Protobuf;

public class NoticeUI : Dialog
{
    [SerializeField]
    private Text _contentText;

    void Start ()
    {

    }
	
	void Update ()
    {
	
	}

    public void Init(string content)
    {
        _contentText.text = content;
        // The offset is half the text height minus half the parent height, so 300-unit-tall text
        // in a 200-unit-tall parent gets y = -50.
        _contentText.rectTransform.anchoredPosition3D = -Vector3.up * (_contentText.preferredHeight / 2 - _contentText.rectTransform.parent.GetComponent<RectTransform>().sizeDelta.y / 2);
    }

    public void Open(string content)
    {
        if (_contentText.text != content)
        {
            Init(content);
        }
        Open();
    }

    public void OnButtonCloseClick()
    {
        Close();
    }
}
