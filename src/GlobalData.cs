using Model;

/// <summary>
/// 全局数据
/// </summary>
public static class GlobalData
{
    /// <summary>
    /// 自己的玩家数据，登录成功后填写
    /// </summary>
    public static PlayerModel myModel = new PlayerModel();
}
