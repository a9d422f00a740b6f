/// <summary>
/// 总结算界面点返回
/// </summary>
public delegate void SanGongRoomResultUIBackDelegate(SanGongRoomResultUI ui);
