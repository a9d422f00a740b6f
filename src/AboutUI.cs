/*
 * A text-only dialog that puts the given content into its label and shows itself.
 */
using UnityEngine;

public class AboutUI : Dialog
{
    [SerializeField]
    private UnityEngine.UI.Text _contentText;

    void Start()
    {
    }

    void Update()
    {
    }

    public  void Init(string content)
    {
        _contentText.text = content;
    }

    public void Open(string content)
    {
        // The label is reassigned only when the text differs; the dialog is shown either way.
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
