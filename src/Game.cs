/*
 * Persistent entry object: Awake sets up logging, keeps the object across scene loads, calls the
 * Init of GlobalSetting, SanGongConfig and StatisticalSDK, creates the atlas manager, and
 * registers the lobby and SanGong handlers with SocketService. Views then get lobby messages by
 * becoming the PlatformHandler's target.
 */
using UnityEngine;
using VelbeRo.Core;

/// <summary>
/// 游戏入口：启动时初始化日志、配置和统计，注册网络消息处理，管理图集；跨场景常驻。
/// </summary>
public class Game : SingletonMonoBehavior<Game>
{
    private PlatformHandler _platformHandler;

    private TPTextureManager _textureManager;

    public TPTextureManager TextureManager
    {
        get { return _textureManager; }
    }

    protected override void Awake()
    {
        base.Awake();
        UnityLogHelper.Init();
        DontDestroyOnLoad(this);

        GlobalSetting.Init();
        SanGongConfig.Init();
        StatisticalSDK.Init();

        _textureManager = new TPTextureManager();

        _platformHandler = new PlatformHandler();
        SocketService.Instance.ScanHandler(_platformHandler);
        SocketService.Instance.ScanHandler(new SanGongGameHandler());
    }

    /// <summary>
    /// 预加载一个图集，每次调用加载下一个
    /// </summary>
    public void PreLoad()
    {
        _textureManager.PreLoadAtlas();
    }

    /// <summary>
    /// 大厅消息转发给当前界面
    /// </summary>
    public void SetPlatformSocketHandler(UIViewController handler)
    {
        // Only the PlatformHandler's target changes here; both fields are set in Awake, so calling
        // this or PreLoad before Awake throws a NullReferenceException.
        _platformHandler.SocketHandler = handler;
    }
}
