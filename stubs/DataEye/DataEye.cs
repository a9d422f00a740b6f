// Stand-in for the DataEye analytics SDK (DCAgent, DCAccount, DCVirtualCurrency, DCReportMode): prints what it
// is given; nothing is sent anywhere.
using System;

public enum DCReportMode
{
    DC_DEFAULT
}

public class DCAgent
{
    private static readonly DCAgent _instance = new DCAgent();

    public static DCAgent getInstance()
    {
        return _instance;
    }

    public void initWithAppIdAndChannelId(string appId, string channelId)
    {
        Console.WriteLine("[DataEye] init " + appId + " " + channelId);
    }

    public static void setReportMode(DCReportMode mode)
    {
        Console.WriteLine("[DataEye] report mode " + mode);
    }

    public static void setUploadInterval(uint time)
    {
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
