/// <summary>
/// Plain data holder for one player's avatar, score and self flag.
/// </summary>
public class PlayerInfoData
{
    public string playerAvatar;
    public int playerScore;
    public bool isSelf;
}
