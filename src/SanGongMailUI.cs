/*
 * Mail list screen that requests mail from the login server once on Start. When the response
 * arrives it rebuilds its rows. The handler stores the items, and UpdateData destroys any earlier
 * rows before cloning one template row per item under the content object, filled with title, send
 * time and content.
 */
using VelbeRo.Protobuf;
using ProtoBuf;
using UnityEngine;
using UnityEngine.UI;

public class SanGongMailCell : MonoBehaviour
{
    [SerializeField]
    private Text _titleLbl;

    [SerializeField]
    private Text _timeLbl;

    [SerializeField]
    private Text _contentLbl;

    public void UpdateData(string title, string time, string content)
    {
        _titleLbl.text = title;
        _timeLbl.text = time;
        _contentLbl.text = content;
    }

}

public class SanGongMailUI : UIViewController
{
    [SerializeField]
    private SanGongMailCell _templateCell;

    [SerializeField]
    private GameObject _contentObj;

    /// <summary>
    /// Rows currently shown, kept so that the next rebuild can destroy them.
    /// </summary>
    private SanGongMailCell[] _mailCells;

    private MailItem[] _mailItems;

    void Start()
    {
        SendMailGet();
    }

    private void UpdateData()
    {
        // Earlier rows are destroyed first, so a repeated response replaces the list instead of
        // appending to it.
        if(_mailCells != null)
        {
            for (int i = 0; i < _mailCells.Length; ++i)
            {
                GameObject.Destroy(_mailCells[i].gameObject);
            }
        }
        if(_mailItems != null)
        {
            _mailCells = new SanGongMailCell[_mailItems.Length];

            for (int i = 0; i < _mailItems.Length; ++i)
            {
                var newCell = GameObject.Instantiate(_templateCell);
                // Clones copy the template's active state, so each one is activated explicitly.
                newCell.gameObject.SetActive(true);
                newCell.transform.SetParent(_contentObj.transform, false);
                newCell.UpdateData(_mailItems[i].title, _mailItems[i].sendTime, _mailItems[i].content);
                _mailCells[i] = newCell;
            }
        }
    }

    private void OnMailGet(MailItem[] items)
    {

    }

    private void SendMailGet()
    {
        MailGetRequest request = new MailGetRequest();
        // Request 820 goes to the login server, and its reply arrives as 821 through
        // OnPlatformSocketData.
        SingletonMonoBehavior<SocketService>.Instance.SendMessageToLoginServer((ushort)PlatformCmd.CMD_MAIL_GET_REQ, request);
    }

    public override void OnPlatformSocketData(ushort cmd, IExtensible body)
    {
        if (cmd == (ushort)PlatformCmd.CMD_MAIL_GET_RESP)
        {
            MailGetResponse response = body as MailGetResponse;
            // The response's mail list is copied into an array that replaces the previous items.
            _mailItems = response.mailItem.ToArray();
            UpdateData();
        }
    }

    public override void OnGameSocketData(ushort cmd, IExtensible body)
    {
    }
}
