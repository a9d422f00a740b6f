/*
 * A dialog for voting on dissolving a room. Open starts a countdown and shows a cancel button to
 * the player who proposed the vote, or agree and refuse buttons to everyone else. The On… methods
 * update the dialog as results arrive. Button clicks only invoke the actions that a caller assigns
 * to the three event properties, so sending the vote is up to whoever sets them. Update runs the
 * countdown, and float.MaxValue in the remaining-time field means no countdown has started.
 */
using UnityEngine;
using UnityEngine.UI;
using Model;
using VelbeRo.Protobuf;
using System;

public class DisbandUI : Dialog
{
    [SerializeField]
    private GameObject _chooseNode;
    [SerializeField]
    private GameObject _cancelNode;
    [SerializeField]
    private Text _content;
    [SerializeField]
    private Text _agreeLbl;
    [SerializeField]
    private Text _leftTime;
    private Action _onCancelEvent;
    public Action OnCancelEvent
    {
        get { return _onCancelEvent; }
        set { _onCancelEvent = value; }
    }
    private Action _onAgreeEvent;
    public Action OnAgreeEvent
    {
        get { return _onAgreeEvent; }
        set { _onAgreeEvent = value; }
    }
    private Action _onRefuseEvent;
    public Action OnRefuseEvent
    {
        get { return _onRefuseEvent; }
        set { _onRefuseEvent = value; }
    }

    private float _surplusDissolveTime = float.MaxValue;

    private void Update()
    {
        if(_surplusDissolveTime != float.MaxValue)
        {
            _surplusDissolveTime -= Time.deltaTime;
            // Casting to uint cuts off the fraction; a time below zero shows 0.
            _leftTime.text = ((uint)Mathf.Max(_surplusDissolveTime, 0)).ToString();
        }
    }


    public void Open(uint surplusDissolveTime, ulong sponsorId,string sponsorName)
    {
        Open();
        // The countdown restarts from the value given on every Open; for example, 120 becomes
        // 119.98 after a frame of 0.02 s, which shows as 119.
        _surplusDissolveTime = (float)surplusDissolveTime;
        // When the local player is the sponsor, only the cancel node is shown.
        if (GlobalData.myModel.PlayerId == sponsorId)
        {
            _cancelNode.SetActive(true);
            _chooseNode.SetActive(false);
            _content.text = string.Format("玩家【{0}】申请解散房间（超过2分钟未做选择，则默认同意）", sponsorName);
        }
        else
        {
            _cancelNode.SetActive(false);
            _chooseNode.SetActive(true);
            _content.text = string.Format("玩家【{0}】申请解散房间，请问是否同意？（超过2分钟默认同意）", sponsorName);
        }
        // Clears the agreement list left over from an earlier vote.
        _agreeLbl.text = string.Empty;
    }

    public void OnDisbandSuccess(ulong playerId, string playerName)
    {
        // On success the dialog stays open and only an OK alert is raised.
        SingletonMonoBehavior<UIController>.Instance.Alert(string.Format("经玩家【{0}】同意房间解散", playerName), null, EAlert.Ok, null);
    }
    public void OnDisbandFail(ulong playerId,string playerName)
    {
        Close();
        SingletonMonoBehavior<UIController>.Instance.Alert(string.Format("由于玩家【{0}】拒绝，房间解散失败，游戏继续", playerName), null, EAlert.Ok, null);
    }
    public void OnDisbandCancel(ulong playerId, string playerName)
    {
        Close();
        SingletonMonoBehavior<UIController>.Instance.Alert(string.Format("玩家【{0}】取消了房间解散，游戏继续",playerName), null, EAlert.Ok, null);
    }

    public void OnDisbandAgree(ulong sponsorId, PlayerIdNamePair[] playerNames)
    {
        _agreeLbl.text = string.Empty;
        // Builds a list such as "A同意，B同意", putting a separator only between names.
        if (playerNames != null && playerNames.Length > 0)
        {
            for (int i = 0; i < playerNames.Length; i++)
            {
                _agreeLbl.text += playerNames[i].playerName+ "同意";
                if (playerNames.Length - 1 != i)
                {
                    _agreeLbl.text += "，";
                }
            }
        }
        // Once the local player's own id appears in the agreement list, both button groups are
        // hidden for a player who is not the sponsor; the sponsor's cancel node is left as it is.
        if(sponsorId != GlobalData.myModel.PlayerId)
        {
            bool isSelfAgree = false;
            for (int i = 0; i < playerNames.Length; i++)
            {
                if(playerNames[i].playerId == GlobalData.myModel.PlayerId)
                {
                    isSelfAgree = true;
                    break;
                }
            }
            if(isSelfAgree)
            {
                _cancelNode.SetActive(false);
                _chooseNode.SetActive(false);
            }
        }
    }

    public void OnButtonCancelClick()
    {
        // Each click handler does nothing when its action is unset.
        if(_onCancelEvent!= null)
        {
            _onCancelEvent();
        }
    }
    public void OnButtonAgreeClick()
    {
        if (_onAgreeEvent != null)
        {
            _onAgreeEvent();
        }
    }
    public void OnButtonRefuseClick()
    {
        if (_onRefuseEvent != null)
        {
            _onRefuseEvent();
        }
    }

}
