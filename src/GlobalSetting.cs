using UnityEngine;

/// <summary>
/// 全局设置
/// </summary>
public static class GlobalSetting
{
    /// <summary>
    /// 登录服地址，Player 用 --server 设置
    /// </summary>
    public static string serverIp = "127.0.0.1";

    /// <summary>
    /// 渠道，发给登录服做版本检查
    /// </summary>
    public static string channel = "syrevio";

    /// <summary>
    /// 创建房间的局数
    /// </summary>
    public static uint maxRound = 10;

    public static bool isSoundOpen = true;

    public static bool isMusicOpen = true;

    /// <summary>
    /// 读取设置界面保存的音效、音乐开关（1 开 0 关，没保存过就是开）
    /// </summary>
    public static void Init()
    {
        isSoundOpen = !PlayerPrefs.HasKey("IsSoundOpen") || PlayerPrefs.GetInt("IsSoundOpen") == 1;
        isMusicOpen = !PlayerPrefs.HasKey("IsMusicOpen") || PlayerPrefs.GetInt("IsMusicOpen") == 1;
    }

    public static string GetServerIp()
    {
        return serverIp;
    }
}
