using System.Net;

namespace ApplicationManager
{
    /// <summary>
    /// The program's settings read at start (Setting.xml): where the services, the device service
    /// and the card reader are.
    /// </summary>
    public class ProgramSetting
    {
        #region "Field"

        string _URL;
        IPAddress _SocketHostIp;
        int _SocketHostPort;
        string _ReaderPort;
        DeviceBaudrate _ReaderBaudRate = DeviceBaudrate.baudrate115200;
        short _ReaderId;
        int _ReaderTimeOut;

        #endregion

        #region "Property"

        /// <summary>
        /// Base address of the web services; a service's address is this plus its class name and
        /// ".asmx".
        /// </summary>
        public string URL
        {
            get { return _URL; }
            set { _URL = value; }
        }

        public IPAddress SocketHostIp
        {
            get { return _SocketHostIp; }
            set { _SocketHostIp = value; }
        }

        public int SocketHostPort
        {
            get { return _SocketHostPort; }
            set { _SocketHostPort = value; }
        }

        public string ReaderPort
        {
            get { return _ReaderPort; }
            set { _ReaderPort = value; }
        }

        public DeviceBaudrate ReaderBaudRate
        {
            get { return _ReaderBaudRate; }
            set { _ReaderBaudRate = value; }
        }

        public short ReaderId
        {
            get { return _ReaderId; }
            set { _ReaderId = value; }
        }

        public int ReaderTimeOut
        {
            get { return _ReaderTimeOut; }
            set { _ReaderTimeOut = value; }
        }

        #endregion
    }

    /// <summary>
    /// Serial speeds of the card reader; each value is the baud number itself.
    /// </summary>
    public enum DeviceBaudrate
    {
        baudrate9600 = 9600,
        baudrate19200 = 19200,
        baudrate38400 = 38400,
        baudrate57600 = 57600,
        baudrate115200 = 115200
    }
}
