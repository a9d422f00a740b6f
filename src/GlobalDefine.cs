using UnityEngine;

/// <summary>
/// 全局常量
/// </summary>
public static class GlobalDefine
{
    /// <summary>
    /// 赢家的名字和分数颜色
    /// </summary>
    public static readonly Color COLOR_WINNER = Color.red;
}
