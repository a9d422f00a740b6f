/// <summary>
/// 弹框按钮
/// </summary>
public enum EAlert
{
    Ok,
    OkAndCancel
}
