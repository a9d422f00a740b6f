/*
 * Shows a list of announcement images fetched from the login server and opens the link of a chosen
 * image in an embedded web view. Start sends the request, and OnPlatformSocketData stores the
 * returned items and rebuilds the cells. Each cell reports its index through OnSelected, and
 * OnCellSelected maps that index back to the item's url for StartWebView. The web panel is hidden
 * again by the close button or, on Android, by the Escape key.
 */
using UnityEngine;
using UnityEngine.UI;
using VelbeRo.Protobuf;
using ProtoBuf;
using System;

public class SanGongAnnouncementCell : MonoBehaviour
{
    [SerializeField]
    private Image _image;

    private int _index;

    private Action<int> _onSelected;

    /// <summary>
    /// index must be this cell's position in SanGongAnnouncementUI's item array, because
    /// OnCellSelected uses it directly to pick the url.
    /// </summary>
    public void UpdateData(int index, string imageUrl)
    {
        _index = index;
        UIController.Instance.LoadImage(_image, imageUrl);
    }

    public Action<int> OnSelected
    {
        set { _onSelected = value; }
        get { return _onSelected; }
    }

    /// <summary>
    /// Passes the stored index to the registered callback; with no callback set, a click does
    /// nothing.
    /// </summary>
    public void OnSelectedClick()
    {
        if(_onSelected != null)
        {
            _onSelected(_index);
        }
    }
}

public class SanGongAnnouncementUI : UIViewController
{
    /// <summary>
    /// Request and response command ids for the login-server channel. The response is matched by id
    /// in OnPlatformSocketData.
    /// </summary>
    private const ushort CMD_ANNOUNCEMENT_GET = (ushort)PlatformCmd.CMD_ANNOUNCEMENT_GET_REQ;
    private const ushort CMD_ANNOUNCEMENT_GET_RESPONSE = (ushort)PlatformCmd.CMD_ANNOUNCEMENT_GET_RESP;

    [SerializeField]
    private SanGongAnnouncementCell _templateCell;
    [SerializeField]
    private GameObject _contentObj;
    [SerializeField]
    private GameObject _webObj;
    [SerializeField]
    private WebViewObject _webView;

    private SanGongAnnouncementCell[] _announcementCells;

    private AnnouncementItem[] _announcementItems;

    private ILog _log;


    void Start()
    {
        // The log is fetched before InitWebView because the web view callbacks write to it.
        _log = OneLog.GetMultiLog<SanGongAnnouncementUI>();
        // The web view is set up only on Android, iPhone or the macOS editor, but the announcement
        // request is sent on every platform.
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor)
        {
            InitWebView();
        }
       
        SendAnnouncementGet();
    }

    void Update()
    {
        CheckAndroidEscapeKey();
    }

    //安卓界面按返回键，退出网页
    void CheckAndroidEscapeKey()
    {
        // Acts only on Android and only while the web panel is open, so Escape does nothing once
        // the panel is closed.
        if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown(KeyCode.Escape) && _webObj.activeSelf == true)
        {
            _webObj.SetActive(false);
            _webView.SetVisibility(false);
        }
    }

    void UpdateData()
    {
        //清理当前list
        if (_announcementCells != null)
        {
            // Old cells are destroyed before new ones are built, so a second response replaces the
            // list instead of adding to it.
            for (int i = 0; i < _announcementCells.Length; ++i)
            {
                Destroy(_announcementCells[i].gameObject);
            }
        }
        //添加新的
        if (_announcementItems != null)
        {
            // Cell i is built for item i, so the index each cell reports matches the item array.
            _announcementCells = new SanGongAnnouncementCell[_announcementItems.Length];
            for (int i = 0; i < _announcementItems.Length; ++i)
            {
                SanGongAnnouncementCell cell = Instantiate(_templateCell);
                cell.gameObject.SetActive(true);
                cell.transform.SetParent(_contentObj.transform, false);
                cell.UpdateData(i, _announcementItems[i].image);
                cell.OnSelected += OnCellSelected;
                _announcementCells[i] = cell;
            }
        }
    }


    private void InitWebView()
    {
        if (null != _webView)
        {
            _webView.Init(
                (msg) =>
                {
                    _log.Debug(string.Format("CallFromJS[{0}]", msg));

                },
                false,
                "Mozilla/5.0 (iPhone; CPU iPhone OS 7_1_2 like Mac OS X) AppleWebKit/537.51.2 (KHTML, like Gecko) Version/7.0 Mobile/11D257 Safari/9537.53",
                (msg) =>
                {
                    _log.Debug(string.Format("CallOnError[{0}]", msg));

                },
                (msg) =>
                {
                    _log.Debug(string.Format("CallOnLoaded[{0}]", msg));

                },
                true
            );

            // The top margin is a tenth of the screen height, e.g. 192 pixels on a 1920-pixel-high
            // screen; the view stays hidden until an item is chosen.
            _webView.SetMargins(5, Screen.height / 10, 5, 5);
            _webView.SetVisibility(false);
        }
    }

    private void StartWebView(string url)
    {
        // The panel is switched on only when hidden, so choosing another item while it is open
        // just loads the new address.
        if(!_webObj.activeSelf)
        {
            _webObj.SetActive(true);
            if (null != _webView)
            {
                _webView.SetVisibility(true);
            }
        }

        if (null != _webView)
        {
            // Only addresses starting with "http", which includes "https", are loaded; any other
            // url still opens the panel but leaves the view's current page in place.
            if (url.StartsWith("http"))
            {
                _webView.LoadURL(url);
            }
        }
    }

    private void OnCellSelected(int index)
    {
        if(index >= 0 && index < _announcementItems.Length)
        {
            StartWebView(_announcementItems[index].url);
        }
    }

    public void OnWebViewCloseClick()
    {
        if(_webObj.activeSelf)
        {
            _webObj.SetActive(false);
            _webView.SetVisibility(false);
        }
    }

    private void OnAnnouncementGet(AnnouncementItem[] items)
    {

    }

    public void SendAnnouncementGet()
    {
        AnnouncementGetRequest request = new AnnouncementGetRequest();
        SocketService.Instance.SendMessageToLoginServer(CMD_ANNOUNCEMENT_GET, request);
    }

    public override void OnPlatformSocketData(ushort cmd, IExtensible body)
    {
        // Other command ids are ignored here; the response's items are copied into an array and
        // the cells are rebuilt from it.
        if (cmd == CMD_ANNOUNCEMENT_GET_RESPONSE)
        {
            //公告信息     
            AnnouncementGetResponse response = body as AnnouncementGetResponse;
            _announcementItems = response.item.ToArray();
            UpdateData();
        }
    }

    public override void OnGameSocketData(ushort cmd, IExtensible body)
    {
    }
}
