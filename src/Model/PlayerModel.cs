/*
 * Defines a player's online and in-room states, and PlayerModel, a mutable record of one player's
 * identity, currency, score and status. Its fields are protected so the runner subclasses can work
 * on them directly. Every property here has both a getter and a setter, so the reflection copy in
 * RunnerMyModel carries all of them over.
 */
using System;
using VelbeRo.Protobuf;

namespace Model
{
    public enum EPlayerStatus
    {
        /// <summary>
        /// 玩家离线状态
        /// </summary>
        Offline,
        /// <summary>
        /// 玩家在线状态
        /// </summary>
        Online
    }

    public enum EPlayerRoomStatus
    {
        /// <summary>
        /// 玩家房间中 等待状态
        /// </summary>
        Waiting,
        /// <summary>
        /// 玩家房间中 准备状态
        /// </summary>
        Ready,
        /// <summary>
        /// 玩家房间中 游戏中
        /// </summary>
        Playing
    }

    public class PlayerModel
    {
        protected UInt64 _playerId;
        protected string _playerName = string.Empty;
        protected EPlayerGender _gender = EPlayerGender.Man;
        /// <summary>
        /// A default-built model starts Online, Waiting and unselected, with an empty name, avatar
        /// and ip and zero currency and score.
        /// </summary>
        protected EPlayerStatus _status = EPlayerStatus.Online;
        protected EPlayerRoomStatus _roomStatus = EPlayerRoomStatus.Waiting;
        protected bool _selectRoomStatus = false;
        protected Int32 _diamond;
        protected Int32 _gold;

        protected string _avatar = string.Empty;
        protected string _ip = string.Empty;

        protected Int32 _score;

        public PlayerModel()
        {

        }

        /// <summary>
        /// Copies identity, gender, avatar, ip, gold and status from the protobuf Player, while
        /// diamond and score stay 0. Gender and status are plain numeric enum casts, so a
        /// playerStatus of 1 becomes Online. RoomStatus is set to Ready whatever the message holds.
        /// </summary>
        public PlayerModel(Player player)
        {
            _playerId = player.playerId;
            _playerName = player.playerName;
            _gender = (EPlayerGender)player.gender;
            _avatar = player.avatar;
            _ip = player.clientIp;
            _gold = player.gold;
            _status = (EPlayerStatus)player.playerStatus;
            _roomStatus = EPlayerRoomStatus.Ready;
        }

        public UInt64 PlayerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        public string PlayerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }

        public EPlayerGender Gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        public string Avatar
        {
            get { return _avatar; }
            set { _avatar = value; }
        }

        public string Ip
        {
            get { return _ip; }
            set { _ip = value; }
        }

        public EPlayerStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public EPlayerRoomStatus RoomStatus
        {
            get { return _roomStatus; }
            set { _roomStatus = value; }
        }

        public bool SelectRoomStatus
        {
            get { return _selectRoomStatus; }
            set { _selectRoomStatus = value; }
        }

        public Int32 Diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }

        public Int32 Gold
        {
            get { return _gold; }
            set { _gold = value; }
        }

        public Int32 Score
        {
            get { return _score; }
            set { _score = value; }
        }
    }
}
