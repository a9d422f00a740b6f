/*
 * Keeps two client connections, one to a platform server and one to a game server, each with its
 * own connect, disconnect, send and heartbeat timestamp. Incoming packets from either connection
 * go through a receive handler: main command 0 with sub command 1 is a heartbeat that is
 * timestamped and answered, and other packets are parsed and routed by sub command through the one
 * handler table filled by ScanHandler. Socket events arrive off the Unity main thread, so connect,
 * close and error callbacks and handler calls are queued into _unityActions and run by Update.
 * Outgoing packets are built by PackCmd as a CmdHead followed by an optional protobuf body.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using VelbeRo.Core;
using SuperSocket.ClientEngine;
using UnityEngine;

public class SocketService : SingletonMonoBehavior<SocketService>
{
    private ILog _log;
    private EasyClient _platformClient;
    /// <summary>
    /// Zero means no heartbeat has arrived since the last connect or disconnect, and Update skips
    /// the timeout check while it is zero, so the timeout only starts counting after the first
    /// heartbeat.
    /// </summary>
    private double _lastPlatformBeatTime;

    /// <summary>
    /// Measured in the units returned by TimeUtility.GetCurrentTimestamp.
    /// </summary>
    private const double HEART_INTERVAL = 20;

    /// <summary>
    /// Keyed by sub command id only and shared by both connections, so a game message and a
    /// platform message with the same sub id reach the same handler.
    /// </summary>
    private readonly Dictionary<ushort, HandlerEntity> _platformCmdHandler = new Dictionary<ushort, HandlerEntity>();

    private EasyClient _gameClient;
    private double _lastGameBeatTime;

    /// <summary>
    /// Written from socket threads and drained by Update, so every access takes a lock on this
    /// list.
    /// </summary>
    private readonly List<Action> _unityActions = new List<Action>();

    protected override void Awake()
    {
        base.Awake();
        _log = OneLog.GetMultiLog<SocketService>();
        // Keeps the service, and its open connections, alive across scene loads.
        DontDestroyOnLoad(this);
    }

    protected override void OnDestroy()
    {
        Disconnect();
        DisconnectGame();
        base.OnDestroy();
    }

    void Update()
    {
        RunActionsInUnityLoop();

        //检测心跳
        // The client is closed but kept, so its Closed event still reaches the caller's callback.
        if (_lastPlatformBeatTime != 0 && TimeUtility.GetCurrentTimestamp() - _lastPlatformBeatTime > HEART_INTERVAL)
        {
            // Example: a last heartbeat at 100 and a current time of 121 give 21 > 20, so the
            // client is closed; resetting to 0 makes the close happen once rather than every
            // frame.
            _platformClient.Close();
            _lastPlatformBeatTime = 0;
        }

        if (_lastGameBeatTime != 0 && TimeUtility.GetCurrentTimestamp() - _lastGameBeatTime > HEART_INTERVAL)
        {
            _gameClient.Close();
            _lastGameBeatTime = 0;
        }
    }

    #region 注册&反注册

    /// <summary>
    /// 扫描处理方法
    /// </summary>
    public void ScanHandler(INetworkHandler handler)
    {
        // Both public and non-public instance methods are scanned, so handler methods may be
        // private.
        MethodInfo[] methods = handler.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
        foreach (MethodInfo methodInfo in methods)
        {
            object[] attrs = methodInfo.GetCustomAttributes(typeof(HandlerMethodAttribute), true);
            if (attrs.Length > 0)
            {
                // Only the first matching attribute is used, and a later registration for the same
                // PbCmd replaces an earlier one, even from another handler object.
                HandlerMethodAttribute customAttr = (HandlerMethodAttribute)attrs[0];
                _platformCmdHandler[customAttr.PbCmd] = new HandlerEntity(customAttr.PbType, handler, methodInfo);
                OneLog.DefaultLog.Debug("ScanPlatform : " + customAttr.Description);
            }
        }
    }

    /// <summary>
    /// 获取大厅的 HendlerEntity
    /// </summary>
    public HandlerEntity GetPlatformHandlerEntity(ushort pbCmd)
    {
        HandlerEntity he;
        // Null tells DispatchMessage that no handler is registered, and the message is then
        // dropped.
        if (_platformCmdHandler.TryGetValue(pbCmd, out he)) return he;
        return null;
    }

    #endregion

    #region 调用

    private void DispatchMessage(CmdCommand cmd, byte[] data)
    {
        try
        {
            HandlerEntity he = GetPlatformHandlerEntity(cmd.wSubCmdID);
            if (he != null)
            {
                // Parsing runs on the receiving thread; only the handler call is deferred to the
                // main thread, and a parse failure is caught below and logged with the command.
                object pbObj = VelbeRo.Protobuf.PbHelper.Parse(he.PbType, data, 0, data.Length);
                AddActionInUnityLoop(delegate
                {
                    try
                    {
                        he.Dispatch(new object[] { pbObj });
                    }
                    catch (Exception e)
                    {
                        // A handler exception is logged and does not stop the other queued
                        // actions.
                        _log.Error(e.StackTrace);
                    }
                });
            }
        }
        catch (Exception e)
        {
            _log.Error(cmd);
            _log.Error(e.StackTrace);
        }
    }

    /// <summary>
    /// 其他线程 - 添加方法到主线程队列
    /// </summary>
    private void AddActionInUnityLoop(Action action)
    {
        lock (_unityActions)
        {
            _unityActions.Add(action);
        }
    }

    /// <summary>
    /// 主线程 - 顺序执行主线程队列中的方法
    /// </summary>
    private void RunActionsInUnityLoop()
    {
        lock (_unityActions)
        {
            // The loop re-reads Count, and the lock is reentrant, so an action that queues another
            // action on the main thread has it run in this same pass before Clear empties the
            // list.
            if (_unityActions.Count > 0)
            {
                for (int i = 0; i < _unityActions.Count; i++)
                {
                    try
                    {
                        _unityActions[i]();
                    }
                    catch (Exception e)
                    {
                        // One failing action is logged and the remaining actions still run.
                        _log.Error("update unityActions error:" + e);
                    }
                }
                _unityActions.Clear();
            }
        }
    }
    #endregion

    #region 大厅服

    public bool IsPlatformServerConnected()
    {
        return _platformClient != null && _platformClient.IsConnected;
    }

    public void Connect(string ip, int port, Action connected, Action closed, Action error)
    {
        // Dropping the old client first means its late events fail the sender checks below, since
        // the field then refers to the new client.
        Disconnect();
        _platformClient = new EasyClient();
        _platformClient.Initialize(new OneFixedHeaderReceiveFilter(), OnLoginServerReceiveHandler);

        _platformClient.Connected += delegate (object sender, EventArgs e)
        {
            if (_platformClient == sender)
            {
                AddActionInUnityLoop(connected);
            }
        };

        _platformClient.Closed += delegate (object sender, EventArgs e)
        {
            if (_platformClient == sender)
            {
                AddActionInUnityLoop(closed);
            }
        };

        _platformClient.Error += delegate (object sender, SuperSocket.ClientEngine.ErrorEventArgs e)
        {
            if (_platformClient == sender)
            {
                AddActionInUnityLoop(error);
            }
        };

        // The connect is asynchronous; its outcome arrives only through the Connected or Error
        // events above.
        _platformClient.BeginConnect(new DnsEndPoint(ip, port));
    }

    private void OnLoginServerReceiveHandler(BinaryRequestInfo package)
    {
        if (package.GetCmdHead().cmdCommand.wMainCmdID == 0)
        {
            // A heartbeat refreshes the timestamp that Update checks and is answered with sub
            // command 1 under main command 0, sent from the receiving thread.
            if (package.GetCmdHead().cmdCommand.wSubCmdID == 1)
            {
                _lastPlatformBeatTime = TimeUtility.GetCurrentTimestamp();
                _platformClient.Send(PackCmd((ushort)1, (ushort)0));
            }
            else
            {
                // Any other sub command under main command 0 has no handling here beyond this log.
                _log.Error(package.GetCmdHead().cmdCommand.wSubCmdID);
            }
        }
        else
        {
            DispatchMessage(package.GetCmdHead().cmdCommand, package.Body);
        }
    }

    public void Disconnect()
    {
        if (_platformClient != null)
        {
            _platformClient.Close();
        }

        // Clearing the field makes the Closed event raised by this close fail the sender check, so
        // no closed callback is queued for an explicit disconnect.
        _platformClient = null;
        _lastPlatformBeatTime = 0;
    }

    public void SendMessageToLoginServer(ushort cmd, ProtoBuf.IExtensible body = null)
    {
        // The packet is built even when not connected and is then silently dropped.
        byte[] data = body != null ? PackCmd(cmd, body) : PackCmd(cmd);
        if (_platformClient != null && _platformClient.IsConnected)
        {
            _platformClient.Send(data);
        }
    }

    #endregion


    #region 游戏服

    public bool IsGameServerConnected()
    {
        return _gameClient != null && _gameClient.IsConnected;
    }

    public void ConnectToGameServer(string ip, int port, Action connected, Action closed, Action error)
    {
        DisconnectGame();
        _gameClient = new EasyClient();
        _gameClient.Initialize(new OneFixedHeaderReceiveFilter(), OnGameServerReceiveHandler);

        _gameClient.Connected += delegate (object sender, EventArgs e)
        {
            if (_gameClient == sender)
            {
                AddActionInUnityLoop(connected);
            }
        };

        _gameClient.Closed += delegate (object sender, EventArgs e)
        {
            if (_gameClient == sender)
            {
                AddActionInUnityLoop(closed);
            }
        };

        _gameClient.Error += delegate (object sender, SuperSocket.ClientEngine.ErrorEventArgs e)
        {
            if (_gameClient == sender)
            {
                AddActionInUnityLoop(error);
            }
        };

        // Unlike the platform connection, the game server address is first passed through
        // DeviceUtility.GetIPv6Address.
        _gameClient.BeginConnect(new DnsEndPoint(DeviceUtility.GetIPv6Address(ip), port));
    }

    private void OnGameServerReceiveHandler(BinaryRequestInfo package)
    {
        if (package.GetCmdHead().cmdCommand.wMainCmdID == 0)
        {
            if (package.GetCmdHead().cmdCommand.wSubCmdID == 1)
            {
                _lastGameBeatTime = TimeUtility.GetCurrentTimestamp();
                _gameClient.Send(PackCmd((ushort)1, (ushort)0));
            }
            else
            {
                _log.Error(package.GetCmdHead().cmdCommand.wSubCmdID);
            }
        }
        else
        {
            DispatchMessage(package.GetCmdHead().cmdCommand, package.Body);
        }
    }

    public void DisconnectGame()
    {
        if (_gameClient != null)
        {
            _gameClient.Close();
        }

        _gameClient = null;
        _lastGameBeatTime = 0;
    }

    public void SendMessageToGameServer(ushort cmd, ProtoBuf.IExtensible body = null)
    {
        byte[] data = body != null ? PackCmd(cmd, body) : PackCmd(cmd);
        if (_gameClient != null && _gameClient.IsConnected)
        {
            _gameClient.Send(data);
        }
    }
    #endregion


    /// <summary>
    /// Builds a header-only packet whose size field equals CmdHead.Size; note the sub command comes
    /// first and the main command defaults to 255.
    /// </summary>
    private byte[] PackCmd(ushort subCmd, ushort mainCmd = 255)
    {
        CmdHead cmdHead = new CmdHead();
        cmdHead.cmdCommand.wMainCmdID = mainCmd;
        cmdHead.cmdCommand.wSubCmdID = subCmd;
        cmdHead.cmdInfo.cbCheckCode = 0;
        cmdHead.cmdInfo.wPacketSize = (ushort)CmdHead.Size;
        cmdHead.cmdInfo.cbMessageVer = 102;
        byte[] head = cmdHead.ToArray();
        byte[] packet = new byte[cmdHead.cmdInfo.wPacketSize];
        Memory.CopyMemory(head, 0, packet, 0, CmdHead.Size);
        return packet;
    }

    /// <summary>
    /// Example: a 10-byte packed body gives a packet of CmdHead.Size + 10 bytes, with the header at
    /// offset 0 and the body copied at offset CmdHead.Size.
    /// </summary>
    private byte[] PackCmd(ushort subCmd, ProtoBuf.IExtensible body, ushort mainCmd = 255)
    {
        byte[] buffer = VelbeRo.Protobuf.PbHelper.Pack(body);
        CmdHead cmdHead = new CmdHead();
        cmdHead.cmdCommand.wMainCmdID = mainCmd;
        cmdHead.cmdCommand.wSubCmdID = subCmd;
        cmdHead.cmdInfo.cbCheckCode = 0;
        // The total is stored in a ushort size field, so it holds packet lengths up to 65535.
        cmdHead.cmdInfo.wPacketSize = (ushort)(CmdHead.Size + buffer.Length);
        cmdHead.cmdInfo.cbMessageVer = 102;
        byte[] head = cmdHead.ToArray();
        byte[] packet = new byte[cmdHead.cmdInfo.wPacketSize];
        Memory.CopyMemory(head, 0, packet, 0, CmdHead.Size);
        Memory.CopyMemory(buffer, 0, packet, CmdHead.Size, buffer.Length);
        return packet;
    }
}
