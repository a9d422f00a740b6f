/*
 * Runs the in-room menu overlay. Open shows the background and the option list with either a
 * disband entry or a leave entry. The rule button swaps the options for the rule panel that
 * matches the current game type. The setting, disband and leave buttons close the overlay and then
 * invoke the callback the owner assigned, skipping it when it is null.
 */
using UnityEngine;

/// <summary>
/// 菜单菜单界面
/// </summary>
public class SanGongMenuUI : MonoBehaviour
{
    [SerializeField]
    private GameObject _bgObj;
    [SerializeField]
    private GameObject _optObj;
    [SerializeField]
    private GameObject _optDisbandObj;
    [SerializeField]
    private GameObject _optLeaveObj;
    [SerializeField]
    private GameObject _ruleObj;
    [SerializeField]
    private GameObject _mushiRuleObj;

    /// <summary>
    /// 解散回调
    /// </summary>
    private System.Action _onDisbandEvent;

    /// <summary>
    /// 离开回调
    /// </summary>
    private System.Action _onLeaveEvent;

    /// <summary>
    /// 解散回调
    /// </summary>
    public System.Action OnDisbandEvent
    {
        set { _onDisbandEvent = value; }
        get { return _onDisbandEvent; }
    }

    /// <summary>
    /// 离开回调
    /// </summary>
    public System.Action OnLeaveEvent
    {
        set { _onLeaveEvent = value; }
        get { return _onLeaveEvent; }
    }

    /// <summary>
    /// 显示设置选项
    /// </summary>
    private System.Action _onShowSettingEvent;

    /// <summary>
    /// 显示设置选项
    /// </summary>
    public System.Action OnShowSettingEvent
    {
        set { _onShowSettingEvent = value; }
        get { return _onShowSettingEvent; }
    }

    //**************************************************************************

    /// <summary>
    /// 打开
    /// </summary>
    public void Open(bool disband)
    {
        _bgObj.SetActive(true);
        _optObj.SetActive(true);

        // Disband and leave are exclusive: true shows only disband, false shows only leave.
        _optDisbandObj.SetActive(disband);
        _optLeaveObj.SetActive(!disband);

        // Open hides the standard rule panel but leaves _mushiRuleObj as it is. Close hides both.
        _ruleObj.SetActive(false);
    }

    /// <summary>
    /// 关闭
    /// </summary>
    public void Close()
    {
        _bgObj.SetActive(false);
        _optObj.SetActive(false);
        _ruleObj.SetActive(false);
        _mushiRuleObj.SetActive(false);
    }

    /// <summary>
    /// 点击菜单按钮
    /// </summary>
    public void OnMenuButtonClick()
    {
        Close();
    }

    /// <summary>
    /// 点击规则按钮
    /// </summary>
    public void OnShowRuleClick()
    {
        _optObj.SetActive(false);

        // The choice follows SanGongConfig.SanGongGameType, and any type other than MuShi shows
        // the standard rules.
        if (SanGongConfig.SanGongGameType == SanGongGame.enGameType.MUSHI_TYPE)
        {
            _ruleObj.SetActive(false);
            _mushiRuleObj.SetActive(true);
        }
        else
        {
            _ruleObj.SetActive(true);
            _mushiRuleObj.SetActive(false);
        }
    }

    /// <summary>
    /// 点击设置按钮
    /// </summary>
    public void OnShowSettingClick()
    {
        // Close runs before the callback, so the overlay is already hidden if the callback opens
        // another view.
        Close();

        if (_onShowSettingEvent != null)
        {
            _onShowSettingEvent();
        }
    }

    /// <summary>
    /// 点击解散房间按钮
    /// </summary>
    public void OnOptDisbandRoomClick()
    {
        Close();

        if (_onDisbandEvent != null)
        {
            _onDisbandEvent();
        }
    }

    /// <summary>
    /// 点击离开房间按钮
    /// </summary>
    public void OnOptLeaveRoomClick()
    {
        Close();

        if (_onLeaveEvent != null)
        {
            _onLeaveEvent();
        }
    }
}
