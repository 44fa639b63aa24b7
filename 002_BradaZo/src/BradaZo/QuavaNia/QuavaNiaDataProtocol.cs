/*
 * Implements the device data protocol for QuavaNia readers. CheckSmartCard decides each card swipe
 * by asking the access-control or refectory web service, then applies an in-memory antipassback
 * rule. DatabaseToMessage turns device messages into web-service calls that store card permissions
 * and access transactions. The antipassback table is the only state kept between calls; it is
 * keyed by card number and touched only under lock(this). Both web-service proxies carry the
 * configured database name in their security headers.
 */
using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.ServiceProcess;

using AppManager.Messaging;
using AppManager;
using AppManager.AddIns;



namespace BradaZo.QuavaNia
{
    public class QuavaNiaDataProtocol : IDeviceDataProtocol
    {
        /// <summary>
        /// Holds one entry per card number with the time, reader and direction of its last accepted
        /// swipe. An entry is purged at the next check once it is older than that check's reader
        /// TimeControl seconds.
        /// </summary>
        Dictionary<string, AntipassbackCheck> antipassback = new Dictionary<string, AntipassbackCheck>();


        /// <summary>
        /// These are shared proxies for DatabaseToMessage and refectory checks. CheckSmartCard
        /// declares a local appAcsManager with the same name for access-control checks.
        /// </summary>
        srvcAccessManagement.AccessManagement appAcsManager = new srvcAccessManagement.AccessManagement();
        srvcRefectoryManagement.RefectoryManagement appRefectory = new srvcRefectoryManagement.RefectoryManagement();

        srvcAccessManagement.SecurityHeader ACSecurityHeader = new srvcAccessManagement.SecurityHeader();
        srvcRefectoryManagement.SecurityHeader RFSecurityHeader = new srvcRefectoryManagement.SecurityHeader();


        public QuavaNiaDataProtocol()
        {

            // The chained assignment gives both headers the same database name before they are
            // attached to their proxies.
            RFSecurityHeader.DataBase = ACSecurityHeader.DataBase = Program.Settings.DatabaseName;
            appAcsManager.SecurityHeaderValue = ACSecurityHeader;
            appRefectory.SecurityHeaderValue = RFSecurityHeader;


        }

        /// <summary>
        /// cardNumber repeats the dictionary key so the purge can remove the entry by it.
        /// </summary>
        class AntipassbackCheck
        {
            public DateTime time;
            public object deviceControl;
            public string cardNumber;
            public DeviceOriantation Oriantation;
        }



        /// <summary>
        /// Returns true when the service grants the card on this reader. Returns false on refusal
        /// or on anything other than a single result row. A refused repeat swipe throws
        /// AntipassbackException instead of returning. On success message becomes the holder's name
        /// and the meal number joined by ";", for example "&lt;name&gt;;0" on a non-refectory
        /// reader; on failure message is left unchanged.
        /// </summary>
        public override bool CheckSmartCard(object deviceControl, int cardType, string cardNumber, ref string message)
        {
            DeviceControl myDeviceControl = deviceControl as DeviceControl;

            List<string> removeList = new List<string>();
            // The purge here and the lookup and insert further down each run under the same lock,
            // so two swipes of one card racing on two readers see one entry.
            lock (this)
            {
                try
                {

                    // Expired entries are collected first and removed afterwards, because removing
                    // from a Dictionary while enumerating it throws. The age limit is the checking
                    // reader's TimeControl, so with 60 an entry 61 seconds old is dropped. Any
                    // exception here is ignored and the check carries on.
                    foreach (AntipassbackCheck item in antipassback.Values)
                    {
                        if (item.time.AddSeconds(myDeviceControl.Settings.TimeControl) < DateTime.Now)
                        {
                            removeList.Add(item.cardNumber);
                        }
                    }
                    while (removeList.Count > 0)
                    {
                        antipassback.Remove(removeList[0]);
                        removeList.RemoveAt(0);
                    }

                }
                catch (Exception ex)
                {

                }
            }


            // A fresh proxy is built on every call for the access-control check; the refectory
            // check below uses the shared field instead.
            srvcAccessManagement.AccessManagement appAcsManager = new srvcAccessManagement.AccessManagement();


            srvcAccessManagement.SecurityHeader ACSecurityHeader = new srvcAccessManagement.SecurityHeader();

            ACSecurityHeader.DataBase = Program.Settings.DatabaseName;

            appAcsManager.SecurityHeaderValue = ACSecurityHeader;

            DataSet ds = null;

            String EatTimeNo = "0";

            if (myDeviceControl.Settings.DeviceType == DeviceType.Refectory)
            {

                ds = appRefectory.CHECK_REFECTORY(cardNumber, myDeviceControl.Settings.DeviceUniqueId.ToString());
            }
            else
            { ds = appAcsManager.CHECK_ACCESSCONTROL(cardNumber, myDeviceControl.Settings.DeviceUniqueId.ToString()); }



            // Permission needs exactly one row with Permiss true. A null DataSet, no table, or
            // zero or several rows return false, and a null or non-boolean Permiss throws.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count == 1 && Convert.ToBoolean(ds.Tables[0].Rows[0]["Permiss"]))
            {

                if (myDeviceControl.Settings.DeviceType == DeviceType.Refectory)
                {
                    // EatTimeNo stays "0" for other readers, so message always has two fields.
                    EatTimeNo = ds.Tables[0].Rows[0]["EatTimeNo"].ToString();
                }

                message = ds.Tables[0].Rows[0]["NameLastName"].ToString() + ";" + EatTimeNo.ToString();



                // Because && binds tighter than ||, the rule covers ACS500 readers that are online
                // with antipassback not Off, or set to direction All whatever their other
                // settings. A card refused above never enters the table.
                if (myDeviceControl.Settings.DeviceType == DeviceType.ACS500 &&
                  (myDeviceControl.Settings.DeviceWorkType == DeviceWorkType.Online &&
                  myDeviceControl.Settings.Antipasspack != Antipasspack.Off ||
                  myDeviceControl.Settings.DeviceOriantation == DeviceOriantation.All))
                {
                    lock (this)
                    {
                    // The same direction within TimeControl seconds is refused for Input and
                    // Output readers. With TimeControl 60, an Input swipe 30 seconds after another
                    // Input swipe throws, while an Output swipe at that point is accepted and
                    // turns the entry to Output. A reader set to All never throws here.
                    if (antipassback.ContainsKey(cardNumber))
                    {
                        AntipassbackCheck item = antipassback[cardNumber];

                        if (
                            item.Oriantation == myDeviceControl.Settings.DeviceOriantation &&
                            item.time.AddSeconds(myDeviceControl.Settings.TimeControl) > DateTime.Now)
                        {
                            if (myDeviceControl.Settings.DeviceOriantation == DeviceOriantation.Input)
                                throw new AntipassbackException(" #Çıkış Yapmadan # #Giriş Yapamazsınız");
                            else if (myDeviceControl.Settings.DeviceOriantation == DeviceOriantation.Output)
                                throw new AntipassbackException(" #Giriş Yapmadan # #Çıkış Yapamazsınız");
                        }
                        // An accepted swipe overwrites the entry, so the window restarts from the
                        // latest accepted swipe.
                        item.deviceControl = myDeviceControl;
                        item.time = DateTime.Now;
                        item.Oriantation = myDeviceControl.Settings.DeviceOriantation;
                    }
                    else
                    {
                        // A card's first swipe, or its first since its entry was purged, is only
                        // recorded and accepted.
                        AntipassbackCheck i = new AntipassbackCheck();
                        i.cardNumber = cardNumber;
                        i.deviceControl = myDeviceControl;
                        i.time = DateTime.Now;
                        i.Oriantation = myDeviceControl.Settings.DeviceOriantation;
                        antipassback.Add(cardNumber, i);
                    }
                    }
                }


                return true;
            }
            return false;

        }

        /// <summary>
        /// Every message is processed even after one fails, because &amp;= on bool does not
        /// short-circuit. The result is true only if all calls returned true, and an empty array
        /// gives true.
        /// </summary>
        public override bool DatabaseToMessage(DeviceMessage[] messages)
        {
            bool ret = true;
            for (int i = 0; i < messages.Length; i++)
                ret &= this.DatabaseToMessage(messages[i]);
            return ret;
        }

        /// <summary>
        /// Most commands need no database work and return true. DeleteAllData, Start, End and
        /// DeleteAllDataOnDevice return false.
        /// </summary>
        public override bool DatabaseToMessage(DeviceMessage message)
        {
            DeviceType type = DeviceType.ACS500;

            switch (message.MessageCommand)
            {
                case MessageCommand.None:
                    return true;


                case MessageCommand.Additional:
                    return true;

                case MessageCommand.Add:
                case MessageCommand.Clear:
                case MessageCommand.Insert:
                case MessageCommand.Remove:
                    // Arg1 carries the device type. ParseCardMessage must yield at least eight
                    // fields, which are read by position below.
                    type = (DeviceType)Convert.ToInt32(message.Arg1);

                    object[] smartCardSet = this.ParseCardMessage(message.Data);
                    // Only SqlException is caught, so a short record or a field that fails
                    // conversion throws to the caller.
                    try
                    {
                        string smartCardType = smartCardSet[0].ToString();
                        string CardNumber = smartCardSet[1].ToString();
                        string vardas = smartCardSet[2].ToString();
                        string name = smartCardSet[3].ToString();

                        // Field 4 is read as hexadecimal, so "1A" gives 26.
                        Int16 antiPassback = Convert.ToInt16(smartCardSet[4].ToString(), 16);
                        string MachineParkName = smartCardSet[5].ToString();
                        string areaName = smartCardSet[6].ToString();

                        // The X format pads to CardLength hex digits: with CardLength 8, 255
                        // becomes "000000FF".
                        string hex = string.Format("{0:X" + Program.Settings.CardLength + "}", Convert.ToInt64(smartCardSet[7]));
                        string Saat_1 = message.Arg2;

                        // Any type other than ACS500 takes the refectory branch.
                        if (type == DeviceType.ACS500)
                        {
                            #region DeviceType.ACS500
                            // Insert in state DataBaseProcessed deletes the card's permission for
                            // this reader and Arg2; any other Insert sets it with the flag true.
                            // Add sets it with false, passing 2 and true for a Request and 4
                            // otherwise. Clear and Remove match no branch and make no call.
                            if (message.MessageCommand == MessageCommand.Insert && message.MessageState == MessageState.DataBaseProcessed)
                            {

                                appAcsManager.DELETE_ACCESSCONTROL_SHIFTTABLE_PERMISS(CardNumber, Saat_1, message.DeviceUniqueId.ToString(), null);


                            }
                            else if (message.MessageCommand == MessageCommand.Insert && message.MessageState != MessageState.DataBaseProcessed)
                            {

                                appAcsManager.SET_ACCESSCONTROL_SHIFTTABLE_PERMISS(null, message.DeviceUniqueId.ToString(), CardNumber, Saat_1, 4, true, null, name, null);


                            }
                            else if (message.MessageCommand == MessageCommand.Add && message.MessageState != MessageState.Request)
                            {

                                appAcsManager.SET_ACCESSCONTROL_SHIFTTABLE_PERMISS(vardas, message.DeviceUniqueId.ToString(), CardNumber, Saat_1, 4, false, null, name, null);

                            }
                            else if (message.MessageCommand == MessageCommand.Add && message.MessageState == MessageState.Request)
                            {


                                appAcsManager.SET_ACCESSCONTROL_SHIFTTABLE_PERMISS(vardas, message.DeviceUniqueId.ToString(), CardNumber, Saat_1, 2, false, true, name, null);

                            }
                            #endregion
                        }
                        else
                        {
                            #region DeviceType.REFECTORY
                            if (message.MessageCommand == MessageCommand.Insert && message.MessageState == MessageState.DataBaseProcessed)
                            {
                                appRefectory.DELETE_REFECTORY_EATTABLE_PERMISS(CardNumber, Saat_1, message.DeviceUniqueId.ToString(), null);
                            }
                            else if (message.MessageCommand == MessageCommand.Insert && message.MessageState != MessageState.DataBaseProcessed)
                            {
                                appRefectory.SET_REFECTORY_EATTABLE_PERMISS(vardas, message.DeviceUniqueId.ToString(), CardNumber, Saat_1, 4, true, null, name, null);
                            }
                            else if (message.MessageCommand == MessageCommand.Add && message.MessageState != MessageState.Request)
                            {
                                appRefectory.SET_REFECTORY_EATTABLE_PERMISS(vardas, message.DeviceUniqueId.ToString(),  CardNumber, Saat_1, 4, false, null, name, null);

                            }
                            else if (message.MessageCommand == MessageCommand.Add && message.MessageState == MessageState.Request)
                            {
                                appRefectory.SET_REFECTORY_EATTABLE_PERMISS(vardas, message.DeviceUniqueId.ToString(), CardNumber, Saat_1, 2, false, true, name, null);

                            }
                            #endregion
                        }
                    }
                    catch (SqlException ex)
                    {
                        Program.WriteEvent(10, ex.Message, EventLogEntryType.Error);
                        // SQL Server error 2601, a duplicate key in a unique index, is logged and
                        // swallowed so the message still returns true. Other SQL errors are
                        // rethrown.
                        if (ex.Number != 2601)
                            throw ex;
                    }
                    return true;
                case MessageCommand.Root:
                case MessageCommand.Temporary:
                    return true;

                case MessageCommand.Log:


                    object[] AccessDeviceLog;
                    string cihazNo;
                    string cardNo;
                    string Hex;
                    string InOut;
                    int inOut = 0;
                    string status;
                    DeviceWorkType worktype;
                    string cihazNo2;
                    int SeriNo;
                    int UserID;
                    int TransactionNo;
                    int tur;
                    int saat;
                    int guardId;
                    int checkPoint;
                    DataSet ds = null;

                    try
                    {
                        // The parsed log's field 0 becomes a DateTime, field 1 a hex string, and
                        // fields 2, 3, 5 and 6 integers.
                        AccessDeviceLog = this.ParseDeviceLog(message.RawData, Program.Settings.CardLength);
                        // The split drops empty entries, so every Data field up to index 8 must be
                        // non-empty or later positions shift.
                        string[] Messagess = message.Data.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                        Guid MachineId = message.DeviceUniqueId;

                        cihazNo = MachineId.ToString();
                        cardNo = Messagess[0];
                        Hex = Messagess[1];
                        InOut = "";
                        inOut = Convert.ToInt32(AccessDeviceLog[3]);
                        // An unknown direction leaves InOut empty while the numeric inOut is still
                        // stored.
                        switch ((DeviceOriantation)Convert.ToInt32(AccessDeviceLog[3]))
                        {
                            case DeviceOriantation.Input:
                                InOut = "Giriş";
                                break;
                            case DeviceOriantation.Output:
                                InOut = "Çıkış";
                                break;
                            case DeviceOriantation.All:
                                InOut = "Giriş-Çıkış";
                                break;
                            default:
                                break;
                        }

                        status = ((int)DeviceState.Access).ToString();
                        type = (DeviceType)Convert.ToInt32(Messagess[3]);
                        worktype = (DeviceWorkType)Convert.ToInt32(Messagess[4]);
                        cihazNo2 = string.Format("{0:X" + Program.Settings.CardLength + "}", Convert.ToInt64(AccessDeviceLog[1]));
                        SeriNo = Convert.ToInt32(AccessDeviceLog[6]);
                        UserID = Convert.ToInt32(AccessDeviceLog[2]);
                        TransactionNo = Convert.ToInt32(Messagess[2]);
                        tur = Convert.ToInt32(Messagess[7]);
                        saat = Convert.ToInt32(Messagess[8]);
                        guardId = Convert.ToInt32(Messagess[6]);
                        checkPoint = Convert.ToInt16(AccessDeviceLog[5]);

                        // Row 0 of the result supplies CustomerId and NameLastName; an empty
                        // result throws into the general catch below.
                        ds = appAcsManager.SET_ACCESSCONTROL_TRANSACTION(cihazNo, TransactionNo, Convert.ToInt32(type), inOut, Convert.ToInt32(worktype), tur, saat, guardId, null, UserID, SeriNo, checkPoint, string.Format("{0:X" + Program.Settings.CardLength + "}", Convert.ToInt64(AccessDeviceLog[1])), AccessDeviceLog[0], null);

                        string StaffId = ds.Tables[0].Rows[0]["CustomerId"].ToString();
                        string NameLastName = ds.Tables[0].Rows[0]["NameLastName"].ToString();
                        DateTime Time = Convert.ToDateTime(AccessDeviceLog[0]);
                        // Data is rebuilt as 13 semicolon-separated fields ending in the log time.
                        // The "/" in the format is replaced by the current culture's date
                        // separator.
                        message.Data = cihazNo + ";" + cardNo + ";" + Hex + ";" + InOut + ";" + status + ";" + Convert.ToInt16(type) + ";" + UserID + ";" + worktype.ToString() + ";" +
                            cihazNo2 + ";" + SeriNo + ";" + StaffId + ";" + NameLastName + ";" + Time.ToString("yyyy/MM/dd HH:mm:ss");
                    }
                    catch (SqlException ex)
                    {
                        // In both catches the message is marked Error and true is returned. Only
                        // SQL errors other than 2601 escape.
                        Program.WriteEvent(10, ex.Message, EventLogEntryType.Error);
                        message.MessageState = MessageState.Error;
                        if (ex.Number != 2601)
                            throw ex;
                    }
                    catch (Exception ex)
                    {
                        Program.WriteEvent(10, ex.Message, EventLogEntryType.Error);
                        message.MessageState = MessageState.Error;
                    }
                    return true;

                case MessageCommand.StatusLog:
                case MessageCommand.Diagnostic:
                    return true;
                case MessageCommand.Signal:
                    return true;
                case MessageCommand.AntiPassback:
                    return true;
                case MessageCommand.LogAndStatus:
                    return true;
                case MessageCommand.StartPasswordEngine:
                    return true;



                case MessageCommand.ToStart:
                case MessageCommand.ToEnd:
                    return true;

                case MessageCommand.Down:
                case MessageCommand.Up:
                    return true;

                case MessageCommand.DeviceEmergency:
                    return true;

                case MessageCommand.DeleteAllData:
                    try
                    {
                        // A Request deletes all of this reader's permissions, and any other state
                        // calls the NOT_SET variant. Other device types do nothing, errors are
                        // only logged, and every path returns false.
                        type = (DeviceType)Convert.ToInt16(message.Arg1);

                        if (type == DeviceType.ACS500)
                        {
                            if (message.MessageState == MessageState.Request)
                            {

                                appAcsManager.DELETE_ACCESSCONTROL_SHIFTTABLE_PERMISSIONS(message.DeviceUniqueId.ToString());

                            }
                            else
                            {
                                appAcsManager.DELETE_ACCESSCONTROL_SHIFTTABLE_PERMISSIONS_NOT_SET(message.DeviceUniqueId.ToString());
                            }
                        }
                        else if (type == DeviceType.Refectory)
                        {
                            if (message.MessageState == MessageState.Request)
                            {
                                appRefectory.DELETE_REFECTORY_EATTABLE_PERMISSIONS(message.DeviceUniqueId.ToString());
                            }
                            else
                            {
                                appRefectory.DELETE_REFECTORY_EATTABLE_PERMISSIONS_NOT_SET(message.DeviceUniqueId.ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Program.WriteEvent(10, ex.Message, EventLogEntryType.Error);
                    }
                    return false;

                case MessageCommand.Start:
                case MessageCommand.End:
                case MessageCommand.DeleteAllDataOnDevice:
                    return false;

                default: return true;
            }
        }
    }
}
