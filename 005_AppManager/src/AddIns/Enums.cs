namespace AppManager.AddIns
{
    // Where the program names one value in two ways, both names stand for the same number.

    public enum ComminicationType
    {
        SerialPort = 1,
        Serialport = SerialPort,
        TcpIp = 2
    }

    /// <summary>
    /// The ReaderType column: 0 access control, 1 refectory.
    /// </summary>
    public enum DeviceType
    {
        ACS500 = 0,
        AccessControl = ACS500,
        AccesControl = ACS500,
        Refectory = 1,
        RefectoryControl = Refectory,
        REFECTORY = Refectory
    }

    /// <summary>
    /// Added to 10, these are the states reported to the client, like a connection's 10 (closed)
    /// and 11 (open).
    /// </summary>
    public enum DeviceState
    {
        DeActive = 0,
        Active = 1,
        OffLine = 2,
        Error = 3,
        Access = 4
    }

    /// <summary>
    /// The Online column: 1 online, 2 offline (the reader keeps its passes), 3 both.
    /// </summary>
    public enum DeviceWorkType
    {
        Online = 1,
        Change = 2,
        Visitor = 3
    }

    /// <summary>
    /// The Direction column: 1 in, 2 out, 3 both.
    /// </summary>
    public enum DeviceOriantation
    {
        Input = 1,
        Output = 2,
        All = 3
    }

    /// <summary>
    /// The AntiPassBack column: 0 off, 1 general, 2 local.
    /// </summary>
    public enum Antipasspack
    {
        Off = 0
    }

    /// <summary>
    /// The Arg_2 column (reader version): 0 AC500, 1 AC550 v2.0, 2 AC550 v2.5.
    /// </summary>
    public enum PatternType
    {
        Wiegand26bit = 0,
        Client = 2
    }

    public enum LogCollectorType
    {
        Manuel = 1,
        Daily = 2,
        Instant = 3,
        Auto = Instant
    }

    public enum DeviceSettingType
    {
        DeviceIdNumber = 1,
        Sddress = DeviceIdNumber,
        SerialNo = 2,
        DeviceType = 3,
        Type = DeviceType,
        DeviceWorkType = 4,
        WorkType = DeviceWorkType,
        DeviceOriantation = 5,
        DirectionType = DeviceOriantation,
        DeviceMain = 6,
        IsMainDevice = DeviceMain,
        DeviceKeypad = 7,
        Keypad = DeviceKeypad,
        DeviceAntipasback = 8,
        AntipassbackType = DeviceAntipasback,
        RolePeriod = 9,
        Role = RolePeriod,
        OnlineOfflineTimeOut = 10,
        DeviceTime = 11,
        LogTimeOfDay = DeviceTime,
        DeviceTimeControl = 12,
        TimeControl = DeviceTimeControl,
        DeviceWiegand = 13,
        RoleSecondRole = 14,
        RoleFireAlarm = 15,
        EncryptionKey = 16,
        EncriptionKey = 17,
        DeviceLogo = 18
    }
}
