namespace AppManager.Messaging
{
    /// <summary>
    /// What a DeviceMessage or a message list asks for. Where the client, the device service and
    /// the database side name one command in several ways (a card given to a reader, a card taken
    /// off it, a pass log), the names stand for the same number, so that the reply to a command
    /// carries the command the sender looks for.
    /// </summary>
    public enum MessageCommand
    {
        None = 0,
        NoType = 1,
        Additional = 2,
        DeviceSetting = Additional,

        AddCard = 10,
        Add = AddCard,
        CardAdd = AddCard,
        AddPocket = AddCard,
        AccessGranted = AddCard,
        UpdateAccessGranted = AddCard,
        SAVE_USER = AddCard,
        RemoveCard = 11,
        Remove = RemoveCard,
        DelPocket = RemoveCard,
        REMOVE_USER = RemoveCard,
        AddVisitor = 12,
        RemoveVisitor = 13,
        AddBlaskCard = 14,
        AddEmergencyCard = 15,
        Table = 16,
        ChangeTable = 17,
        AddExcuseCode = 18,
        ClearCardList = 19,
        ClearBlackList = 20,
        ClearWhiteList = 21,
        ClearCardType = 22,
        ClearPermissionType = 23,
        AddCardType = 24,
        RemoveCardType = 25,
        AddPermissionType = 26,
        RemovePermissionType = 27,
        Insert = 28,
        Clear = 29,

        NewLog = 40,
        Log = NewLog,
        StatusLog = 41,
        LogAndStatus = 42,
        Diagnostic = 43,
        Signal = 44,
        AntiPassback = 45,
        Root = 46,
        Temporary = 47,
        StartPasswordEngine = 48,
        ToStart = 49,
        ToEnd = 50,
        Down = 51,
        Up = 52,
        DeviceEmergency = 53,
        DeleteAllData = 54,
        DeleteAllDataOnDevice = 55,
        Start = 56,
        End = 57,

        Heartbeat = 70,
        DeviceMessage = 71,
        DeviceMessageNoReply = 72,
        DeviceRoleOn = 73,
        DeviceRoleOff = 74,
        CancelSynchronizeMessage = 75,
        CHECK_DEVICE_COMMAND = 76
    }
}
