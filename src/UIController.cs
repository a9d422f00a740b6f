using System.Collections;
using System.Net.Http;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 通用界面：提示、弹框、公告、等待、网络图片和序列帧动画
/// </summary>
public class UIController : SingletonMonoBehavior<UIController>
{
    private static readonly HttpClient _http = new HttpClient();

    [SerializeField]
    private ToastUI _topToastUI;
    [SerializeField]
    private ToastUI _centerToastUI;
    [SerializeField]
    private AlertUI _alertUI;
    [SerializeField]
    private NoticeUI _noticeUI;
    [SerializeField]
    private WaitingUI _waitingUI;


    void Start()
    {
    }

    void Update()
    {
    }

    /// <summary>
    /// Any toast type other than Up or Center is ignored without an error.
    /// </summary>
    public void ShowToast(string msg, EToast type = EToast.Up)
    {
        switch (type)
        {
            case EToast.Up:
                _topToastUI.ShowToast(msg);
                break;
            case EToast.Center:
                _centerToastUI.ShowToast(msg);
                break;
        }
    }

    /// <summary>
    /// Every call reinitialises the single shared AlertUI, so a second alert replaces the text and
    /// callbacks of one that is still open.
    /// </summary>
    public void Alert(string title, string content, System.Action callback, EAlert type = EAlert.Ok, System.Action cancelCallback = null)
    {
        _alertUI.Init(title, content, callback, type, cancelCallback);
        _alertUI.Open();
    }

    /// <summary>
    /// 只有内容的弹框，标题用“提示”。The two-string form has no optional callback, so
    /// Alert(content, null) picks this one.
    /// </summary>
    public void Alert(string content, System.Action callback = null, EAlert type = EAlert.Ok, System.Action cancelCallback = null)
    {
        Alert("提示", content, callback, type, cancelCallback);
    }

    public void Notice(string content)
    {
        _noticeUI.Open(content);
    }

    /// <summary>
    /// 显示等待
    /// </summary>
    /// <param name="content"></param>
    public void ShowWaiting(string content)
    {
        _waitingUI.Open(content);
    }

    /// <summary>
    /// 隐藏等待
    /// </summary>
    public void HideWaiting()
    {
        _waitingUI.Close();
    }

    /// <summary>
    /// 下载网络图片并显示到 image 上；下载失败时 image 保持原样
    /// </summary>
    public void LoadImage(Image image, string url)
    {
        if (image == null || string.IsNullOrEmpty(url))
        {
            return;
        }
        StartCoroutine(DownloadImage(image, url));
    }

    private IEnumerator DownloadImage(Image image, string url)
    {
        Task<byte[]> task = Task.Run(() => _http.GetByteArrayAsync(url));
        while (!task.IsCompleted)
        {
            yield return null;
        }
        if (task.Status != TaskStatus.RanToCompletion)
        {
            Debug.Log("LoadImage " + url + " : " + task.Exception.InnerException.Message);
            yield break;
        }
        // The image may have been destroyed while the picture was downloading.
        if (image != null)
        {
            Texture2D texture = new Texture2D(2, 2, TextureFormat.ARGB32, false);
            texture.LoadImage(task.Result);
            image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
        }
    }

    /// <summary>
    /// 在 zone 下新建一个 Image 播放序列帧，返回的 SpriteTweener 可以在同一帧里继续设置参数。
    /// Each sprite shows for duration / sprites.Length seconds when a duration is set, otherwise for
    /// intervalFrames frames. When the sequence ends (isOnce), the Image waits stayTime, is destroyed
    /// and the callback runs; without isOnce it loops until the Image is destroyed.
    /// </summary>
    public SpriteTweener PlayImageAnimate(string name, Sprite[] sprites, GameObject zone)
    {
        SpriteTweener tweener = new SpriteTweener(name, zone);
        GameObject go = new GameObject(name, typeof(Image));
        go.transform.SetParent(zone.transform, false);
        Image image = go.GetComponent<Image>();
        image.sprite = sprites[0];
        StartCoroutine(PlaySprites(tweener, sprites, image));
        return tweener;
    }

    private IEnumerator PlaySprites(SpriteTweener tweener, Sprite[] sprites, Image image)
    {
        // 等一帧，调用方在这之前设置好参数
        yield return null;
        image.transform.localScale = tweener.scale;
        while (image != null)
        {
            image.sprite = sprites[tweener.curIndex];
            if (tweener.isNativeSize)
            {
                image.SetNativeSize();
            }
            if (tweener.duration > 0)
            {
                yield return new WaitForSeconds(tweener.duration / sprites.Length);
            }
            else
            {
                for (int i = 0; i < tweener.intervalFrames; i++)
                {
                    yield return null;
                }
            }
            tweener.curIndex++;
            if (tweener.curIndex >= sprites.Length)
            {
                if (tweener.isOnce)
                {
                    break;
                }
                tweener.curIndex = 0;
            }
        }
        if (tweener.stayTime > 0)
        {
            yield return new WaitForSeconds(tweener.stayTime);
        }
        if (image != null)
        {
            Destroy(image.gameObject);
        }
        if (tweener.callback != null)
        {
            tweener.callback();
        }
    }
}
