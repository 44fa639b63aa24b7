namespace AppManager.Messaging
{
    /// <summary>
    /// Where a DeviceMessage stands. Waiting is the state of a new message. 10 to 14 are named (the
    /// XML of a message holds names only): the device service reports a reader's connection (10
    /// closed, 11 open) or DeviceState as 10 plus the value. Where the program names one state in
    /// two ways, both names stand for the same number.
    /// </summary>
    public enum MessageState
    {
        Waiting = 0,
        Sending = 1,
        Request = 2,
        Completed = 3,
        KAYDEDILDI = Completed,
        Error = 4,
        NotSend = 5,
        PartiallySend = 6,
        DataBaseProcessed = 7,
        Deleted = 8,
        SILINDI = Deleted,
        NotDeleted = 9,
        DeviceDeActive = 10,
        DeviceActive = 11,
        DeviceOffLine = 12,
        DeviceError = 13,
        DeviceAccess = 14,
        ReplyMessageReceivedSuccess = 20,
        NotDeliveredTimeIsExceeded = 21
    }
}
