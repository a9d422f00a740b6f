/// <summary>
/// 主界面
/// </summary>
public enum EScene
{
    Login,
    SanGongHome,
    SanGongBattle
}
