using System;

/// <summary>
/// 时间工具
/// </summary>
public static class TimeUtility
{
    /// <summary>
    /// 当前 Unix 时间戳（秒，带小数）
    /// </summary>
    public static double GetCurrentTimestamp()
    {
        return (DateTime.UtcNow - DateTime.UnixEpoch).TotalSeconds;
    }

    /// <summary>
    /// 当前本地时间，格式 HH:mm
    /// </summary>
    public static string GetHoursMinsTime()
    {
        return DateTime.Now.ToString("HH:mm");
    }
}
