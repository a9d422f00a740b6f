/*
 * Final results screen for a match. Init fills one player row per result, hides the unused rows
 * and sets the title from the game type. The back button closes the screen and calls the back
 * delegate. The share button captures the screen and sends the image through the share SDK.
 */
using VelbeRo.Protobuf;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 比赛的总结算
/// </summary>
public class SanGongRoomResultUI : Dialog
{
    [SerializeField]
    private SanGongRoomResultPlayerUI[] _players;
    [SerializeField]
    private ButtonUI _shareBtn;
    [SerializeField]
    private Text _kingNameText;

    public SanGongRoomResultUIBackDelegate backDelegate;

    public void Init(Model.SanGongRoomModel room, SanGongGame.SanGongBattleResult[] results)
    {
        if (SanGongConfig.SanGongGameType == SanGongGame.enGameType.SANGONG_TYPE)
        {
            _kingNameText.text = "三公";
        } 
        else
        {
            //天公
            _kingNameText.text = "天公";
        }
        for (int i = 0; i < results.Length; i++)
        {
            // Each result's chair id is resolved to a player through the room model, and the row
            // is marked as the owner when that player owns the room. There must be no more results
            // than entries in _players.
            Model.PlayerModel player = room.GetPlayerByChair(results[i].playerChairID);
            _players[i].UpdateData(room.OwnerId == player.PlayerId, player.Avatar, player.PlayerName, player.PlayerId, results[i].victoryTimes, results[i].kingTimes, results[i].totalScore);
            _players[i].gameObject.SetActive(true);
        }

        for (int i = results.Length; i < _players.Length; i++)
        {

            _players[i].gameObject.SetActive(false);
        }

    }

    public void OnBackHomeClick()
    {
        Close();
        //退出到初始化
        if (backDelegate != null)
        {
            backDelegate.Invoke(this);
        }
    }

    public void OnShareClick()
    {
        // The share button stays disabled until the capture callback has finished sharing, so taps
        // in the meantime do nothing.
        _shareBtn.SetEnable(false);
        StartCoroutine(CaptureUtility.CaptureByCamera(Camera.main, new Rect(Screen.width * 0.0f, Screen.height * 0, Screen.width, Screen.height), "Screenshot.png", ShareImageToWeixinMessage));
    }


    private void ShareImageToWeixinMessage(byte[] bytes)
    {
        IShareSDK shareSDK = ShareSDKHelper.CreateShareSDK();
        shareSDK.ShareImageToWeixinMessage(bytes);
        _shareBtn.SetEnable(true);
    }
}
