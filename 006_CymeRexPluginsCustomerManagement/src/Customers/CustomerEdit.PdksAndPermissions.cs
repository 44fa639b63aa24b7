/*
 * Pushes a customer's pending edits on this form to the back-end services under a transaction id
 * passed in by the caller, and queues device messages for permission changes. Most Update methods
 * walk the added, modified and deleted rows of a DataSet table. Added rows are inserted only while
 * their id column is empty, and the returned id is written back. Modified rows that have an id are
 * updated. Deleted rows are briefly restored so their id can be read for the delete call. The
 * permission methods save selected rows of a permission table for access-control and refectory
 * devices, build a DeviceMessage through GenerateMessage, append it to MessageList, and then send
 * deletes for rows marked deleted.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net.Sockets;
using System.Windows.Forms;
using BradaZo.Controls;
using ApplicationManager.Attribute;
using AppManager;
using AppManager.AddIns;
using AppManager.Messaging;
using ApplicationManager.Controls;
using GarriLio;

namespace CymeRex.Plugins.CustomerManagement.Customers
{
    /// <summary>
    /// Müşteri Tanımlama sayfasıdır
    /// </summary>
    public partial class CustomerEdit : DXContainerControl
    {
        /// <summary>
        /// Tree bound to the refectory permission rows; the YKS methods turn its AttachRowChanged
        /// off while deleted rows are restored and deleted again, then turn it back on.
        /// </summary>
        private EMTreeViewBound treeRFDevicePermission;
        /// <summary>
        /// Same role for the access-control permission rows; the TELROZO methods toggle its
        /// AttachRowChanged.
        /// </summary>
        private EMTreeViewBound treeACDevicePermission;

        #region -> avans bilgileri 
        /// <summary>
        /// Table 0 holds the customer's advance rows keyed by AdvanceId; UpdateCustomerAdvance
        /// reads their pending row states.
        /// </summary>
        private DataSet _dsCustomerAdvance;
        /// <summary>
        /// Müşteri avans bilgileri veritabanına işlenir
        /// </summary>
        private void UpdateCustomerAdvance(string CustomerId, string _transactionId)
        {
            // GetChanges returns null when table 0 has no added, modified or deleted rows, so an
            // unchanged table makes no service calls.
            DataTable dtChanges = _dsCustomerAdvance.Tables[0].GetChanges();
            if (dtChanges != null)
            {
                // The empty filter and sort with this state mask return added and modified rows
                // and rows marked deleted, and skip unchanged ones. A row added and then deleted
                // before saving is detached, so it never appears here.
                foreach (DataRow drProcessRow in _dsCustomerAdvance.Tables[0].Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
                {
                    #region -> yeni eklennen kayıt
                    if (drProcessRow.RowState == DataRowState.Added)
                    {
                        // An added row that already has an AdvanceId is not inserted again. The
                        // row stays Added after its id is written back, because nothing here
                        // accepts the changes, so this check keeps a second save from inserting a
                        // duplicate.
                        if (drProcessRow["AdvanceId"] == DBNull.Value)
                        {
                            // The service returns the new record's id, which is kept in the row so
                            // later updates and deletes can address it.
                            drProcessRow["AdvanceId"] = _srvPdksManagement.SET_PDKS_ADVANCES(CustomerId, Convert.ToDateTime(drProcessRow["AdvanceDate"]), Convert.ToDecimal(drProcessRow["Amount"]), drProcessRow["Description"].ToString(), Security.UserId, _transactionId);
                        }
                        // CustomerId is written on every added row, including one whose AdvanceId
                        // was already set.
                        drProcessRow["CustomerId"] = CustomerId;
                    }
                    #endregion

                    #region -> kayıt değiştirilirse
                    else if (drProcessRow.RowState == DataRowState.Modified)
                    {
                        // A modified row without an AdvanceId has no stored record, so no update
                        // is sent for it.
                        if (drProcessRow["AdvanceId"] != DBNull.Value)
                        {
                            _srvPdksManagement.UPDATE_PDKS_ADVANCES(drProcessRow["AdvanceId"].ToString(), CustomerId, Convert.ToDateTime(drProcessRow["AdvanceDate"]), Convert.ToDecimal(drProcessRow["Amount"]), drProcessRow["Description"].ToString(), Security.UserId, _transactionId);
                        }
                    }
                    #endregion

                    #region -> kaydi sil islemi
                    else if (drProcessRow.RowState == DataRowState.Deleted)
                    {
                        // Reading fields of a row in the Deleted state throws, so the deletion is
                        // undone first to make AdvanceId readable again.
                        drProcessRow.RejectChanges();

                        // When AdvanceId is empty, no service call is made and only the local
                        // delete is repeated.
                        if (drProcessRow["AdvanceId"] != DBNull.Value)
                        {
                            _srvPdksManagement.DELETE_PDKS_ADVANCES(drProcessRow["AdvanceId"].ToString(), CustomerId, _transactionId);
                        }
                        // The row is marked deleted again, so the table still holds it as removed
                        // after the service call.
                        drProcessRow.Delete();
                    }

                    #endregion
                }
            }
        }
        #endregion

        #region -> ödül bilgileri 
        /// <summary>
        /// Bonus rows keyed by BonusId, saved by UpdateCustomerBonus.
        /// </summary>
        private DataSet _dsCustomerBonus;
        /// <summary>
        /// Müşteri ödül bilgileri veritabanına işlenir
        /// </summary>
        private void UpdateCustomerBonus(string CustomerId, string _transactionId)
        {
            // Runs the same add, update and delete pass as UpdateCustomerAdvance, using the
            // BonusDate and BonusId columns and the bonus service calls.
            DataTable dtChanges = _dsCustomerBonus.Tables[0].GetChanges();
            if (dtChanges != null)
            {
                foreach (DataRow drProcessRow in _dsCustomerBonus.Tables[0].Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
                {
                    #region -> yeni eklennen kayıt
                    if (drProcessRow.RowState == DataRowState.Added)
                    {
                        // Only an added row with an empty BonusId is inserted, so repeated saves
                        // do not insert it twice.
                        if (drProcessRow["BonusId"] == DBNull.Value)
                        {
                            drProcessRow["BonusId"] = _srvPdksManagement.SET_PDKS_CUSTOMER_BONUS(CustomerId, Convert.ToDateTime(drProcessRow["BonusDate"]), Convert.ToDecimal(drProcessRow["Amount"]), drProcessRow["Description"].ToString(), Security.UserId, _transactionId);
                        }
                        drProcessRow["CustomerId"] = CustomerId;
                    }
                    #endregion

                    #region -> kayıt değiştirilirse
                    else if (drProcessRow.RowState == DataRowState.Modified)
                    {
                        if (drProcessRow["BonusId"] != DBNull.Value)
                        {
                            _srvPdksManagement.UPDATE_PDKS_CUSTOMER_BONUS(drProcessRow["BonusId"].ToString(), CustomerId, Convert.ToDateTime(drProcessRow["BonusDate"]), Convert.ToDecimal(drProcessRow["Amount"]), drProcessRow["Description"].ToString(), Security.UserId, _transactionId);
                        }
                    }
                    #endregion

                    #region -> kaydi sil islemi
                    else if (drProcessRow.RowState == DataRowState.Deleted)
                    {
                        // The delete is undone so BonusId can be read, then redone after the
                        // service call.
                        drProcessRow.RejectChanges();

                        if (drProcessRow["BonusId"] != DBNull.Value)
                        {
                            _srvPdksManagement.DELETE_PDKS_CUSTOMER_BONUS(drProcessRow["BonusId"].ToString(), CustomerId, _transactionId);
                        }
                        drProcessRow.Delete();
                    }

                    #endregion
                }
            }
        }
        #endregion 

        #region -> izin bilgileri 
        /// <summary>
        /// Leave rows keyed by LetId, with StartDate, StartTime, EndTime and LetTimeId columns.
        /// </summary>
        private DataSet _dsCustomerLets;
        /// <summary>
        /// Müşteri izin bilgileri veritabanına işlenir
        /// </summary>
        private void UpdateCustomerLet(string CustomerId, string _transactionId)
        {
            // Runs the same pass over leave rows; added and modified rows also have their times
            // rebuilt before they are sent.
            DataTable dtChanges = _dsCustomerLets.Tables[0].GetChanges();
            if (dtChanges != null)
            {
                foreach (DataRow drProcessRow in _dsCustomerLets.Tables[0].Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
                {
                    #region -> yeni eklennen kayıt
                    if (drProcessRow.RowState == DataRowState.Added)
                    {
                        #region -> saat bilgileri ayarlanıyor
                        // The time rebuild sits inside this id check, so an added row that already
                        // has a LetId keeps its StartTime and EndTime as they are.
                        if (drProcessRow["LetId"] == DBNull.Value)
                        {
                            // StartTime becomes the date part of StartDate plus the time of day of
                            // StartTime. For example, a StartDate on day D and a StartTime of
                            // 08:30 held on any other day give day D at 08:30.
                            drProcessRow["StartTime"] = Convert.ToDateTime(drProcessRow["StartDate"]).Date.Add(Convert.ToDateTime(drProcessRow["StartTime"]).TimeOfDay);
                            // EndTime is also placed on the StartDate day, so both stored times
                            // share that one calendar day.
                            drProcessRow["EndTime"] = Convert.ToDateTime(drProcessRow["StartDate"]).Date.Add(Convert.ToDateTime(drProcessRow["EndTime"]).TimeOfDay);
                        #endregion
                            drProcessRow["LetId"] = _srvPdksManagement.SET_PDKS_CUSTOMERLETS(CustomerId, Convert.ToDateTime(drProcessRow["StartDate"]), Convert.ToDateTime(drProcessRow["StartTime"]), Convert.ToDateTime(drProcessRow["EndTime"]), drProcessRow["LetTimeId"].ToString(), drProcessRow["Description"].ToString(), Security.UserId, _transactionId);
                        }
                        drProcessRow["CustomerId"] = CustomerId;
                    }
                    #endregion

                    #region -> kayıt değiştirilirse
                    else if (drProcessRow.RowState == DataRowState.Modified)
                    {
                        // Times are rebuilt only for rows that have a LetId, since only those
                        // reach the update service.
                        if (drProcessRow["LetId"] != DBNull.Value)
                        {
                            #region -> saat bilgileri ayarlanıyor
                            drProcessRow["StartTime"] = Convert.ToDateTime(drProcessRow["StartDate"]).Date.Add(Convert.ToDateTime(drProcessRow["StartTime"]).TimeOfDay);
                            drProcessRow["EndTime"] = Convert.ToDateTime(drProcessRow["StartDate"]).Date.Add(Convert.ToDateTime(drProcessRow["EndTime"]).TimeOfDay);
                            #endregion

                            // The rebuilt StartTime and EndTime are sent, matching what the row
                            // now holds.
                            _srvPdksManagement.UPDATE_PDKS_CUSTOMERLETS(drProcessRow["LetId"].ToString(), CustomerId, Convert.ToDateTime(drProcessRow["StartDate"]), Convert.ToDateTime(drProcessRow["StartTime"]), Convert.ToDateTime(drProcessRow["EndTime"]), drProcessRow["LetTimeId"].ToString(), drProcessRow["Description"].ToString(), Security.UserId, _transactionId);
                        }
                    }
                    #endregion

                    #region -> kaydi sil islemi
                    else if (drProcessRow.RowState == DataRowState.Deleted)
                    {
                        // The delete is undone so LetId can be read, then redone after the service
                        // call.
                        drProcessRow.RejectChanges();

                        if (drProcessRow["LetId"] != DBNull.Value)
                        {
                            _srvPdksManagement.DELETE_PDKS_CUSTOMERLETS(drProcessRow["LetId"].ToString(), CustomerId, _transactionId);
                        }
                        drProcessRow.Delete();
                    }

                    #endregion
                }
            }
        }
        #endregion 

        /// <summary>
        /// Table 0 holds the customer's working-info row: start and finish dates, plus monthly,
        /// daily and three hourly prices.
        /// </summary>
        private DataSet _dsCustomerWorkingInfo;
        /// <summary>
        /// calışma bilgi kaydı
        /// </summary>
        private void UpdateWorkingInfo(string CustomerId, string TransactionId)
        {
            // Only the first row is used, so table 0 must hold at least one row or Rows[0] throws.
            DataRow drProcessRow = _dsCustomerWorkingInfo.Tables[0].Rows[0];

            // An empty CustomerId marks a row that was never saved. It is inserted and then given
            // CustomerId, so the next save takes the update branch instead of inserting again.
            if (drProcessRow["CustomerId"] == DBNull.Value)
            {
                // Column values go to the service as they stand, so DBNull in a date or price
                // column is handed over without conversion here.
                _srvCustomerManager.SET_CUSTOMER_WORKING_INFO(CustomerId, drProcessRow["StartWorkingDate"], drProcessRow["FinishWorkingDate"], drProcessRow["MountlyPrice"], drProcessRow["DailyPrice"], drProcessRow["HourPrice1"], drProcessRow["HourPrice2"], drProcessRow["HourPrice3"], Security.UserId, TransactionId);
                drProcessRow["CustomerId"] = CustomerId;
            }
            else
            {
                // No row state is checked, so this update is sent on every save whether or not the
                // row was edited.
                _srvCustomerManager.UPDATE_CUSTOMER_WORKING_INFO(CustomerId, drProcessRow["StartWorkingDate"], drProcessRow["FinishWorkingDate"], drProcessRow["MountlyPrice"], drProcessRow["DailyPrice"], drProcessRow["HourPrice1"], drProcessRow["HourPrice2"], drProcessRow["HourPrice3"], Security.UserId, TransactionId);
            }
        }

        /// <summary>
        /// Table 0 holds the customer's PDKS in and out entries: PdksTransactionId, ReaderId,
        /// TransactionDate, in and out times, the OldInDate and OldOutDate values, and the two
        /// manual flags.
        /// </summary>
        private DataSet _dsCustomerPdksTransactions;
        /// <summary>
        /// müşterilere ait pdksde geçen hareketleri veritabanına işler
        /// </summary>
        private void UpdatePdksTransactions(string CustomerId, string _transactionId)
        {
            // Deleted rows are handled first. For added and modified rows, the manual flags are
            // worked out before the row is saved.
            DataTable dtChanges = _dsCustomerPdksTransactions.Tables[0].GetChanges();
            if (dtChanges != null)
            {
                foreach (DataRow drProcessRow in _dsCustomerPdksTransactions.Tables[0].Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
                {
                    #region -> kaydi sil islemi
                    if (drProcessRow.RowState == DataRowState.Deleted)
                    {
                        // The delete is undone so PdksTransactionId can be read, then redone after
                        // the service call.
                        drProcessRow.RejectChanges();

                        if (drProcessRow["PdksTransactionId"] != DBNull.Value)
                        {
                            _srvPdksManagement.DELETE_PDKS_TRANSACTION_LIST(drProcessRow["PdksTransactionId"].ToString(), _transactionId);
                        }
                        drProcessRow.Delete();
                    }
                    #endregion
                    else
                    {
                        // InManuelData stays false only if it was false and the in time matches
                        // OldInDate, with both empty counting as a match. For example, OldInDate
                        // 08:00 and InTransactionDate 08:15 set it to true, as do a cleared in
                        // time or a new in time where OldInDate was empty.
                        if (drProcessRow["InManuelData"] != DBNull.Value && !Convert.ToBoolean(drProcessRow["InManuelData"]))
                        {
                            if (drProcessRow["OldInDate"] != DBNull.Value)
                            {
                                if (drProcessRow["InTransactionDate"] == DBNull.Value)
                                {
                                    drProcessRow["InManuelData"] = true;
                                }
                                else if (!drProcessRow["OldInDate"].Equals(drProcessRow["InTransactionDate"]))
                                {
                                    // Equals compares the boxed values, so only an equal value of
                                    // the same type counts as unchanged.
                                    drProcessRow["InManuelData"] = true;
                                }
                            }
                            else if (drProcessRow["InTransactionDate"] != DBNull.Value)
                            {
                                drProcessRow["InManuelData"] = true;
                            }
                        }
                        else
                        {
                            // A flag that was empty or already true ends up true, so these steps
                            // never clear a flag.
                            drProcessRow["InManuelData"] = true;
                        }

                        // Same rule for the out side: OutTransactionDate is compared with
                        // OldOutDate and OutManuelData is set.
                        if (drProcessRow["OutManuelData"] != DBNull.Value && !Convert.ToBoolean(drProcessRow["OutManuelData"]))
                        {
                            if (drProcessRow["OldOutDate"] != DBNull.Value)
                            {
                                if (drProcessRow["OutTransactionDate"] == DBNull.Value)
                                {
                                    drProcessRow["OutManuelData"] = true;
                                }
                                else if (!drProcessRow["OldOutDate"].Equals(drProcessRow["OutTransactionDate"]))
                                {
                                    drProcessRow["OutManuelData"] = true;
                                }
                            }
                            else if (drProcessRow["OutTransactionDate"] != DBNull.Value)
                            {
                                drProcessRow["OutManuelData"] = true;
                            }
                        }
                        else
                        {
                            drProcessRow["OutManuelData"] = true;
                        }

                        #region -> yeni eklennen kayıt
                        // Setting the flags above does not change the row state, so an added row
                        // is still Added and a modified row still Modified here.
                        if (drProcessRow.RowState == DataRowState.Added)
                        {
                            if (drProcessRow["PdksTransactionId"] == DBNull.Value)
                            {
                                // TransactionDate follows the day of the in time when there is
                                // one; an entry with only an out time keeps the TransactionDate
                                // already in the row.
                                if (drProcessRow["InTransactionDate"] != DBNull.Value)
                                {
                                    drProcessRow["TransactionDate"] = Convert.ToDateTime(drProcessRow["InTransactionDate"]).Date;
                                }
                                // Both manual flags are non-null by this point, so
                                // Convert.ToBoolean never meets DBNull here.
                                drProcessRow["PdksTransactionId"] = _srvPdksManagement.SET_PDKS_TRANSACTION_LIST(CustomerId, drProcessRow["ReaderId"], drProcessRow["TransactionDate"], drProcessRow["InTransactionDate"], drProcessRow["OutTransactionDate"], Convert.ToBoolean(drProcessRow["InManuelData"]), Convert.ToBoolean(drProcessRow["OutManuelData"]), drProcessRow["Description"].ToString(), Security.UserId.ToString(), _transactionId);
                                // Unlike the other tables, CustomerId is written only when the row
                                // is inserted, inside the id check.
                                drProcessRow["CustomerId"] = CustomerId;
                            }
                        }
                        #endregion

                        #region -> kayıt değiştirilirse
                        else if (drProcessRow.RowState == DataRowState.Modified)
                        {
                            // Modified rows without PdksTransactionId have no stored entry and are
                            // skipped.
                            if (drProcessRow["PdksTransactionId"] != DBNull.Value)
                            {
                                if (drProcessRow["InTransactionDate"] != DBNull.Value)
                                {
                                    drProcessRow["TransactionDate"] = Convert.ToDateTime(drProcessRow["InTransactionDate"]).Date;
                                }

                                _srvPdksManagement.UPDATE_PDKS_TRANSACTION_LIST(drProcessRow["PdksTransactionId"].ToString(), CustomerId, drProcessRow["ReaderId"], drProcessRow["TransactionDate"], drProcessRow["InTransactionDate"], drProcessRow["OutTransactionDate"], Convert.ToBoolean(drProcessRow["InManuelData"]), Convert.ToBoolean(drProcessRow["OutManuelData"]), drProcessRow["Description"].ToString(), Security.UserId.ToString(), _transactionId);
                            }
                        }
                        #endregion
                    }

                    
                }
            }
        }

        #region -> giris çıkış yetki işlemleri
        /// <summary>
        /// giriş çıkış cihazlarına yetki kontrolü ve yetki veya degistirme islemleri
        /// </summary>
        private void UpdateTELROZOPermission(string CustomerId, string NameLastName,
                                         DateTime EndPermissionDate, string CardId,
                                         string CardNumber, DataTable PermissionList,
                                         string TransactionId, bool IsReset)
        {
            #region -> yetki varsa tekrar yetki ver messaj gönder
            // In reset mode, each selected row is granted again with AccessGranted and its StateId
            // set to 0. The method then returns before the deleted-row pass, so rows marked
            // deleted are not sent in this mode.
            if (IsReset)
            {
                // Select with only a filter returns current rows, so rows marked deleted are not
                // picked up here.
                DataRow[] drSelectRows = PermissionList.Select("TypeId=1 and StateId in (0,2,4)");
                foreach (DataRow dr in drSelectRows)
                {
                    #region -> kapı yetki işlemleri
                    _srvAccessManager.SET_ACCESSCONTROL_SHIFTTABLE_PERMISS(
                        dr["DeviceTableId"].ToString(), dr["UniqueId"].ToString(), CustomerId,
                        CardId, 0, false, null, Security.UserId, TransactionId
                        );
                    #endregion

                    #region -> kapı message gönderimi
                    // A blank card number is sent as -1; otherwise CardNumber is read as
                    // hexadecimal, so "1A2B" becomes 6699 and a non-hex string makes Convert
                    // throw. UniqueId must hold a Guid for the cast, and DeviceTableNo must fit in
                    // a byte.
                    DeviceMessage devMessage = GenerateMessage(
                        MessageCommand.AccessGranted, (Guid)dr["UniqueId"], dr["PocketId"].ToString(),
                        CustomerId, dr["DeviceTableId"].ToString(), CardId, Security.UserId,
                        CardNumber.Trim() == "" ? -1 : Convert.ToInt64(CardNumber, 16), Convert.ToByte(dr["DeviceTableNo"]),
                        NameLastName, EndPermissionDate, DeviceType.AccesControl);
                    #endregion
                    // Because StateId is reset to 0, a later non-reset save sends AccessGranted
                    // for this row, since state 0 maps to that command there.
                    dr["StateId"] = 0;
                    // The message is only queued in MessageList; this method does not send it.
                    MessageList.Add(devMessage);
                }
                return;
            }
            #endregion

            #region -> yetki degisirse degistir

            else
            {
                // States 0, 7 and 9 are selected here; rows in states 2 and 4 are handled only
                // when IsReset is true.
                DataRow[] drSelectRows = PermissionList.Select("TypeId=1 and StateId in (0,7,9)");
                foreach (DataRow dr in drSelectRows)
                {
                    #region -> kapı yetki işlemleri
                    // The flag passed is true for StateId 7 or 9 and false for 0.
                    _srvAccessManager.SET_ACCESSCONTROL_SHIFTTABLE_PERMISS(
                        dr["DeviceTableId"].ToString(), dr["UniqueId"].ToString(), CustomerId,
                        CardId, 0, Convert.ToInt32(dr["StateId"]) == 7 || Convert.ToInt32(dr["StateId"]) == 9, null,
                        Security.UserId, TransactionId
                        );

                    #endregion

                    #region -> kapı message gönderimi
                    // StateId 0 gives AccessGranted, and 7 or 9 give UpdateAccessGranted. Unlike
                    // the reset branch, StateId is left unchanged.
                    DeviceMessage devMessage = GenerateMessage(
                        Convert.ToInt32(dr["StateId"]) != 0 ? MessageCommand.UpdateAccessGranted : MessageCommand.AccessGranted,
                        (Guid)dr["UniqueId"], dr["PocketId"].ToString(),
                        CustomerId, dr["DeviceTableId"].ToString(), CardId, Security.UserId,
                        CardNumber.Trim() == "" ? -1 : Convert.ToInt64(CardNumber, 16), Convert.ToByte(dr["DeviceTableNo"]),
                        NameLastName, EndPermissionDate, DeviceType.AccesControl);
                    #endregion

                    MessageList.Add(devMessage);
                }
            }
            #endregion

            #region -> yetkisi degisen satirlari sil
            // Rows marked deleted are restored one at a time so UniqueId can be read for the
            // delete call, then deleted again.
            DataRow[] drforDelRows = PermissionList.Select("TypeId=1", "", DataViewRowState.Deleted);
            // AttachRowChanged stays off for the whole loop. Nothing turns it back on if a service
            // call throws, since there is no finally block.
            treeACDevicePermission.AttachRowChanged = false;
            foreach (DataRow dr in drforDelRows)
            {
                dr.RejectChanges();
                #region -> yetki kapisi silme islemi
                _srvAccessManager.DELETE_ACCESSCONTROL_SHIFTTABLE_PERMISS(CustomerId, CardId, dr["UniqueId"].ToString(), TransactionId);
                #endregion
                dr.Delete();
            }
            treeACDevicePermission.AttachRowChanged = true;
            #endregion
        }

        /// <summary>
        /// giriş çıkış cihazlarina ait yetki silme işlemi
        /// </summary>
        private void DeleteTELROZOPermission(string CustomerId,
                                         string NameLastName, DateTime EndPermissionDate, string CardId,
                                         string CardNumber, DataTable PermissionList,
                                         string TransactionId)
        {
            // Every current TypeId=1 row is selected, whatever its StateId.
            DataRow[] drSelectRows = PermissionList.Select("TypeId=1");
            foreach (DataRow dr in drSelectRows)
            {
                #region -> kapı yetki işlemleri
                // Each row is saved with the flag true, the value the update method uses for
                // states 7 and 9.
                _srvAccessManager.SET_ACCESSCONTROL_SHIFTTABLE_PERMISS(
                    dr["DeviceTableId"].ToString(), dr["UniqueId"].ToString(), CustomerId,
                    CardId, 0, true, null, Security.UserId, TransactionId
                    );

                #endregion

                #region -> kapı message gönderimi
                // Every row gets UpdateAccessGranted. There is no blank check here, so CardNumber
                // must be a hexadecimal string; an empty one is not turned into -1 as in the
                // update methods.
                DeviceMessage devMessage = GenerateMessage(
                    MessageCommand.UpdateAccessGranted, (Guid)dr["UniqueId"], dr["PocketId"].ToString(),
                    CustomerId, dr["DeviceTableId"].ToString(), CardId, Security.UserId,
                            Convert.ToInt64(CardNumber, 16), Convert.ToByte(dr["DeviceTableNo"]),
                    NameLastName, EndPermissionDate, DeviceType.AccesControl);

                #endregion

                MessageList.Add(devMessage);
            }

            #region -> yetkisi degisen satirlari sil
            // Deletes for rows marked deleted are sent only after every current row has been saved
            // and queued.
            DataRow[] drforDelRows = PermissionList.Select("TypeId=1", "", DataViewRowState.Deleted);
            treeACDevicePermission.AttachRowChanged = false;
            foreach (DataRow dr in drforDelRows)
            {
                dr.RejectChanges();
                #region -> yetki kapisi silme islemi
                _srvAccessManager.DELETE_ACCESSCONTROL_SHIFTTABLE_PERMISS(CustomerId, CardId, dr["UniqueId"].ToString(), TransactionId);
                #endregion
                dr.Delete();
            }
            treeACDevicePermission.AttachRowChanged = true;
            #endregion
        }
        #endregion

        #region -> yemekhane cihazları yetki işlemleri
        /// <summary>
        /// Yemekhane cihazları yetkisiz olanlara yetki ver diğer cihazlara update yetki mesajı gönder
        /// </summary>
        private void UpdateYKSPermission(string CustomerId, string NameLastName,
                                         DateTime EndPermissionDate, string CardId,
                                         string CardNumber, DataTable PermissionList,
                                         string TransactionId, bool IsReset)
        {
            #region -> yetki varsa tekrar yetki ver messaj gönder
            // Follows the same reset flow as UpdateTELROZOPermission, but saves through the
            // refectory service and builds RefectoryControl messages.
            if (IsReset)
            {
                DataRow[] drSelectRows = PermissionList.Select("TypeId=1 and StateId in (0,2,4)");

                foreach (DataRow dr in drSelectRows)
                {
                    #region -> yemekhane yetki işlemleri
                    _srvRefectoryManager.SET_REFECTORY_EATTABLE_PERMISS(
                        dr["DeviceTableId"].ToString(), dr["UniqueId"].ToString(), CustomerId,
                        CardId, 0, false, null, Security.UserId, TransactionId
                        );
                    #endregion

                    #region -> yemekhane message gönderimi
                    DeviceMessage devMessage = GenerateMessage(
                        MessageCommand.AccessGranted, (Guid)dr["UniqueId"], dr["PocketId"].ToString(),
                        CustomerId, dr["DeviceTableId"].ToString(), CardId, Security.UserId,
                        CardNumber.Trim() == "" ? -1 : Convert.ToInt64(CardNumber, 16), Convert.ToByte(dr["DeviceTableNo"]),
                        NameLastName, EndPermissionDate, DeviceType.RefectoryControl);
                    #endregion
                    // Resetting StateId to 0 makes a later non-reset save send AccessGranted for
                    // this row.
                    dr["StateId"] = 0;
                    MessageList.Add(devMessage);
                }
                return;
            }
            #endregion

            #region -> yetki degisirse degistir

            else
            {
                // States 0, 7 and 9 are selected, as in the access-control method.
                DataRow[] drSelectRows = PermissionList.Select("TypeId=1 and StateId in (0,7,9)");
                foreach (DataRow dr in drSelectRows)
                {
                    #region -> yemekhane cihazı yetki işlemleri
                    // Unlike the access-control update, DeviceStateId is passed as an int, so that
                    // column must be non-null for every selected row or Convert.ToInt32 throws.
                    _srvRefectoryManager.SET_REFECTORY_EATTABLE_PERMISS(
                        dr["DeviceTableId"].ToString(), dr["UniqueId"].ToString(), CustomerId,
                        CardId, 0, Convert.ToInt32(dr["StateId"]) == 7 || Convert.ToInt32(dr["StateId"]) == 9,
                        Convert.ToInt32(dr["DeviceStateId"]), Security.UserId, TransactionId
                        );

                    #endregion

                    #region -> yemekhane message gönderimi
                    // StateId 0 gives AccessGranted; 7 or 9 give UpdateAccessGranted.
                    DeviceMessage devMessage = GenerateMessage(
                        Convert.ToInt32(dr["StateId"]) != 0 ? MessageCommand.UpdateAccessGranted : MessageCommand.AccessGranted,
                        (Guid)dr["UniqueId"], dr["PocketId"].ToString(),
                        CustomerId, dr["DeviceTableId"].ToString(), CardId, Security.UserId,
                        CardNumber.Trim() == "" ? -1 : Convert.ToInt64(CardNumber, 16), Convert.ToByte(dr["DeviceTableNo"]),
                        NameLastName, EndPermissionDate, DeviceType.RefectoryControl);
                    #endregion

                    MessageList.Add(devMessage);
                }
            }
            #endregion

            #region ->  yetkisi degisen satirlari sil
            // Refectory rows marked deleted are restored, sent to the delete service and deleted
            // again while treeRFDevicePermission has AttachRowChanged off.
            DataRow[] drforDelRows = PermissionList.Select("TypeId=1", "", DataViewRowState.Deleted);
            treeRFDevicePermission.AttachRowChanged = false;
            foreach (DataRow dr in drforDelRows)
            {
                dr.RejectChanges();
                #region -> yetki kapisi silme islemi
                _srvRefectoryManager.DELETE_REFECTORY_EATTABLE_PERMISS(CustomerId, CardId, dr["UniqueId"].ToString(), TransactionId);
                #endregion
                dr.Delete();
            }
            treeRFDevicePermission.AttachRowChanged = true;
            #endregion
        }

        /// <summary>
        /// Yemekhane cihazlarina ait yetki silme işlemi
        /// </summary>
        private void DeleteYKSPermission(string CustomerId,
                                         string NameLastName, DateTime EndPermissionDate, string CardId,
                                         string CardNumber, DataTable PermissionList,
                                         string TransactionId)
        {
            // All current TypeId=1 rows are saved with the flag true and sent UpdateAccessGranted,
            // as in DeleteTELROZOPermission.
            DataRow[] drSelectRows = PermissionList.Select("TypeId=1");
            foreach (DataRow dr in drSelectRows)
            {
                #region -> yemekhane yetki işlemleri
                _srvRefectoryManager.SET_REFECTORY_EATTABLE_PERMISS(
                    dr["DeviceTableId"].ToString(), dr["UniqueId"].ToString(), CustomerId,
                    CardId, 0, true, null, Security.UserId, TransactionId
                    );

                #endregion

                #region -> yemekhane message gönderimi
                // CardNumber must parse as hexadecimal here too, since there is no blank check.
                DeviceMessage devMessage = GenerateMessage(
                    MessageCommand.UpdateAccessGranted, (Guid)dr["UniqueId"], dr["PocketId"].ToString(),
                    CustomerId, dr["DeviceTableId"].ToString(), CardId, Security.UserId,
                            Convert.ToInt64(CardNumber, 16), Convert.ToByte(dr["DeviceTableNo"]),
                    NameLastName, EndPermissionDate, DeviceType.RefectoryControl);

                #endregion

                MessageList.Add(devMessage);
            }

            #region -> yetkisi degisen satirlari sil
            // Deletes for rows marked deleted are sent after all current rows, in the same way as
            // the access-control delete pass.
            DataRow[] drforDelRows = PermissionList.Select("TypeId=1", "", DataViewRowState.Deleted);
            treeRFDevicePermission.AttachRowChanged = false;
            foreach (DataRow dr in drforDelRows)
            {
                dr.RejectChanges();
                #region -> yetki kapisi silme islemi
                _srvRefectoryManager.DELETE_REFECTORY_EATTABLE_PERMISS(CustomerId, CardId, dr["UniqueId"].ToString(), TransactionId);
                #endregion
                dr.Delete();
            }
            treeRFDevicePermission.AttachRowChanged = true;
            #endregion
        }
        #endregion

        #region -> calisma plan işlemleri
        /// <summary>
        /// Table 0 holds work-plan rows keyed by WorkPlanId, each naming a RotationId for a
        /// RotationDate.
        /// </summary>
        DataSet _dsCustomerJobRotations;
        private void UpdateWorkPlanDetail(string CustomerId, string TransactionId)
        {
            // Runs the same add, update and delete pass as the other tables, with RotationDate cut
            // to its date part before it is sent.
            DataTable dtChanges = _dsCustomerJobRotations.Tables[0].GetChanges();
            if (dtChanges != null)
            {
                foreach (DataRow drProcessRow in _dsCustomerJobRotations.Tables[0].Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
                {
                    #region -> yeni eklennen kayıt
                    if (drProcessRow.RowState == DataRowState.Added)
                    {
                        if (drProcessRow["WorkPlanId"] == DBNull.Value)
                        {
                            // .Date drops the time of day, so a RotationDate of day D at 14:00 is
                            // sent as day D at 00:00.
                            drProcessRow["WorkPlanId"] = _srvPdksManagement.SET_PDKS_CUSTOMER_ROTATIONS(CustomerId, Convert.ToDateTime(drProcessRow["RotationDate"]).Date, drProcessRow["RotationId"].ToString(),
                                drProcessRow["Description"].ToString(), Security.UserId, TransactionId);
                        }
                        drProcessRow["CustomerId"] = CustomerId;
                    }
                    #endregion

                    #region -> kayıt değiştirilirse
                    else if (drProcessRow.RowState == DataRowState.Modified)
                    {
                        // Only rows that already have a WorkPlanId are updated; others have no
                        // stored record.
                        if (drProcessRow["WorkPlanId"] != DBNull.Value)
                        {
                            _srvPdksManagement.UPDATE_PDKS_CUSTOMER_ROTATIONS(drProcessRow["WorkPlanId"].ToString(), CustomerId, Convert.ToDateTime(drProcessRow["RotationDate"]).Date, drProcessRow["RotationId"].ToString(),
                                drProcessRow["Description"].ToString(), Security.UserId, TransactionId);
                        }
                    }
                    #endregion

                    #region -> kaydi sil islemi
                    else if (drProcessRow.RowState == DataRowState.Deleted)
                    {
                        // The delete is undone so WorkPlanId can be read; the delete call takes
                        // only that id and the transaction id, not CustomerId.
                        drProcessRow.RejectChanges();
                        if (drProcessRow["WorkPlanId"] != DBNull.Value)
                        {
                            _srvPdksManagement.DELETE_PDKS_CUSTOMER_ROTATIONS(drProcessRow["WorkPlanId"].ToString(), TransactionId);
                        }

                        // The row is marked deleted again, so the table keeps showing it as
                        // removed.
                        drProcessRow.Delete();
                    }

                    #endregion
                }
            }
        }
        #endregion 
    }
}
