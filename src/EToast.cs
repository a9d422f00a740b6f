/// <summary>
/// 提示显示的位置
/// </summary>
public enum EToast
{
    Up,
    Center
}
