// Stand-in for the DataEye analytics SDK (DCAgent, DCAccount, DCVirtualCurrency, DCReportMode): keeps and prints
// what it is given; nothing is sent anywhere.
using System;

public enum DCReportMode
{
    DC_DEFAULT
}

public class DCAgent
{
    private static readonly DCAgent _instance = new DCAgent();
    internal static DCReportMode _reportMode;
    internal static uint _uploadInterval;
    internal string _appId;
    internal string _channelId;

    public static DCAgent getInstance()
    {
        return _instance;
    }

    public void initWithAppIdAndChannelId(string appId, string channelId)
    {
        _appId = appId;
        _channelId = channelId;
        Console.WriteLine("[DataEye] init " + appId + " " + channelId);
    }

    public static void setReportMode(DCReportMode mode)
    {
        _reportMode = mode;
        Console.WriteLine("[DataEye] report mode " + mode);
    }

    public static void setUploadInterval(uint time)
    {
        _uploadInterval = time;
        Console.WriteLine("[DataEye] upload interval " + time);
    }

    public static void reportError(string title, string error)
    {
        Console.WriteLine("[DataEye] error " + title + ": " + error);
    }
}

public static class DCAccount
{
    internal static string _accountId;
    internal static int _level;

    public static void login(string accountId)
    {
        _accountId = accountId;
        Console.WriteLine("[DataEye] login " + accountId);
    }

    public static void logout()
    {
        Console.WriteLine("[DataEye] logout " + _accountId);
        _accountId = null;
    }

    public static void setLevel(int level)
    {
        _level = level;
        Console.WriteLine("[DataEye] level " + level);
    }
}

public static class DCVirtualCurrency
{
    public static void paymentSuccess(string orderId, string iapId, double currencyAmount, string currencyType,
        string paymentType)
    {
        Console.WriteLine("[DataEye] payment " + orderId + " " + iapId + " " + currencyAmount + " " + currencyType + " "
            + paymentType);
    }
}
