/*
 * Wraps the static calls of an analytics agent (DCAgent, DCAccount, DCVirtualCurrency). Init sets
 * the app id and channel, the default report mode and an upload interval of 180. The other methods
 * forward account login, logout, level, error reports and purchases.
 */
using UnityEngine;

public class StatisticalSDK
{
    const string APPID = "YOUR_ANALYTICS_APP_ID";
    const string CHANNEL = "syrevio";

    public StatisticalSDK() { }

    public static void Init()
    {
        DCAgent.getInstance().initWithAppIdAndChannelId(APPID, CHANNEL);
        DCAgent.setReportMode(DCReportMode.DC_DEFAULT);
        DCAgent.setUploadInterval(180);
    }

    public static void SendAccountLogin(string accountId)
    {
        DCAccount.login(accountId);
    }

    public static void SendAccountLogout()
    {
        DCAccount.logout();
    }

    public static void SendAccountSetLevel(uint level)
    {
        // The level is converted from uint to the int the agent takes.
        DCAccount.setLevel((int)level);
    }

    public static void SendReportError(string title , string error)
    {
        DCAgent.reportError(title , error);
    }

    public static void SendPurchase(int diamond)
    {
        // The first two arguments are empty strings; the diamond count is passed as the amount,
        // with currency "CNY" and the same channel given to Init.
        DCVirtualCurrency.paymentSuccess(string.Empty, string.Empty, diamond, "CNY", CHANNEL);
    }
}
