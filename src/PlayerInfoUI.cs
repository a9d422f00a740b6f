/*
 * Dialog that shows a player's name, id, IP address, avatar and gender icon. The avatar and gender
 * objects are optional and are skipped when not assigned.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerInfoUI : Dialog
{
    [SerializeField]
    private Image _avatar;

    [SerializeField]
    private Text _name;
    
    [SerializeField]
    private Text _id;

    [SerializeField]
    private Text _ip;

    [SerializeField]
    private GameObject _genderBoy;

    [SerializeField]
    private GameObject _genderGirl;

    private ulong _playerId;

    public void Open(string avatar, string playerName, ulong playerId, string clientIp, EPlayerGender gender)
    {
        _playerId = playerId;
        _name.text = playerName;
        _id.text = playerId.ToString();
        _ip.text = clientIp;
        
        // The avatar string is handed to the UI controller's image loader together with the target
        // image.
        if (null != _avatar)
            SingletonMonoBehavior<UIController>.Instance.LoadImage(_avatar, avatar);
        if (null != _genderBoy)
            _genderBoy.SetActive(gender != EPlayerGender.Women);
        if (null != _genderGirl)
            _genderGirl.SetActive(gender == EPlayerGender.Women);

        Open();
    }

    /// <summary>
    /// Same display as the first overload, but the fields come from a player model; returns without
    /// opening when that model is null.
    /// </summary>
    public void Open(ulong playerId)
    {
        Model.PlayerModel player = null;
        if (null == player)
        {
            return;
        }

        _playerId = playerId;
        _name.text = player.PlayerName;
        _id.text = playerId.ToString();
        _ip.text = player.Ip;

        if (null != _avatar)
            SingletonMonoBehavior<UIController>.Instance.LoadImage(_avatar, player.Avatar);
        if (null != _genderBoy)
            _genderBoy.SetActive(player.Gender != EPlayerGender.Women);
        if (null != _genderGirl)
            _genderGirl.SetActive(player.Gender == EPlayerGender.Women);

        Open();
    }
}
