/*
 * Update prompt: OpenUpdate stores the download address and shows the message, and the update
 * button closes the dialog before opening that address via Application.OpenURL.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using VelbeRo.Protobuf;

public class PromptUI : Dialog
{
    [SerializeField]
    private Text _contentText;

    private string _url;

    public void OpenUpdate(string url)
    {
        _url = url;
        _contentText.text = "检测到新的游戏版本，是否选择立即更新";
        Open();
    }

    public void OnButtonUpdate()
    {
        Close();
        Application.OpenURL(_url);
    }

    public void OnButtonCancel()
    {
        Close();
    }
}
