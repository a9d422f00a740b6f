/*
 * Extension methods that find a player's name or avatar in a room game record. Each scans the game
 * scores in order for a matching player id and returns an empty string when no score matches.
 */
using VelbeRo.Protobuf;

public static class RoomGameRecordEx
{
    public static string GetPlayerName(this RoomGameRecord record, ulong playerId)
    {
        foreach (var score in record.gameScore)
        {
            // If an id appears more than once, the first matching score wins.
            if (score.playerId == playerId)
            {
                return score.playerName;
            }
        }
        return string.Empty;
    }

    public static string GetPlayerAvatar(this RoomGameRecord record, ulong playerId)
    {
        foreach (var score in record.gameScore)
        {
            if (score.playerId == playerId)
            {
                return score.playerAvatar;
            }
        }
        return string.Empty;
    }

}
