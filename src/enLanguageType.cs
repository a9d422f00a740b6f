/// <summary>
/// 语音方言，值就是设置界面方言选项的序号
/// </summary>
public enum enLanguageType
{
    PuTong = 0,
    JieYang,
    ShanTou
}
