using System;

namespace AppManager.Messaging
{
    /// <summary>
    /// One command for one reader, or one reader's answer or log. Arg1, Arg2 and Data are text
    /// whose meaning depends on the command (for card commands: the DeviceType number, the card id
    /// and MessageParse's card record); RawData is a log record as the reader wrote it.
    /// </summary>
    [Serializable]
    public class DeviceMessage
    {
        private MessageCommand mMessageCommand;
        private MessageState mMessageState = MessageState.Waiting;
        private Guid mDeviceUniqueId;
        private string mArg1;
        private string mArg2;
        private string mData;
        private byte[] mRawData;
        private string mDescription;
        private int mErrorCount;
        private bool mIsDatabaseMessage;

        public DeviceMessage()
        {
        }

        public DeviceMessage(MessageCommand command, Guid deviceUniqueId)
        {
            mMessageCommand = command;
            mDeviceUniqueId = deviceUniqueId;
        }

        public MessageCommand MessageCommand
        {
            get { return mMessageCommand; }
            set { mMessageCommand = value; }
        }

        public MessageState MessageState
        {
            get { return mMessageState; }
            set { mMessageState = value; }
        }

        public Guid DeviceUniqueId
        {
            get { return mDeviceUniqueId; }
            set { mDeviceUniqueId = value; }
        }

        public string Arg1
        {
            get { return mArg1; }
            set { mArg1 = value; }
        }

        public string Arg2
        {
            get { return mArg2; }
            set { mArg2 = value; }
        }

        public string Data
        {
            get { return mData; }
            set { mData = value; }
        }

        public byte[] RawData
        {
            get { return mRawData; }
            set { mRawData = value; }
        }

        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        /// <summary>
        /// How many times the reader failed to carry the message out.
        /// </summary>
        public int ErrorCount
        {
            get { return mErrorCount; }
            set { mErrorCount = value; }
        }

        public bool IsDatabaseMessage
        {
            get { return mIsDatabaseMessage; }
            set { mIsDatabaseMessage = value; }
        }
    }
}
