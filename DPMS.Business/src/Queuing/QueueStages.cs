namespace DPMS.Business.Queuing
{
    /// <summary>
    /// Stage values of a queue row that are not other stations: the lobby is the first station
    /// (StationID 1), and -1 takes the row off the board.
    /// </summary>
    public enum QueueStages
    {
        Null = -1,
        Lobby = 1
    }
}
