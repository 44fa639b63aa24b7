/*
 * Serves SOAP web methods that read, insert, update and delete rows in PDKS_HOLIDAYS and its
 * detail table PDKS_HOLIDAYS_DETAIL, plus a helper that copies a DataRow into a new transaction
 * row in the same table. Each web method gets the SOAP header bound to _securityHeader and calls
 * its CheckUser before anything else. It then builds a SQL batch that begins with the text in
 * _securityHeader.DataBase and passes the batch and its SqlParameter values to oData. Inserts let
 * SQL Server make the key with newid() and return that key as a string. Write methods pick an
 * oData overload by whether TransactionId is null.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Web.Configuration;
using System.Web.Script.Serialization;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System.Data.SqlTypes;

namespace srvcPdksManagement
{
    public partial class PdksManagement : System.Web.Services.WebService
    {
        #region FNTransactionIslemleri

        /// <summary>
        /// Returns either the given row or a new copy of it that has already been added to the same
        /// DataTable. The table must have every column named below, or the indexer throws before
        /// the copy is added.
        /// </summary>
        private DataRow GetPdksTransactionNewRow(DataRow oldRow)
        {
            // A row with no PdksTransactionId is returned as is, so no row is added and the caller
            // edits the original.
            if (
                oldRow["PdksTransactionId"] == DBNull.Value
               ) return oldRow;
            DataRow newRow = oldRow.Table.NewRow();
            // Copying the value array first lets the new row keep every column of the old one. The
            // lines below then overwrite only what must differ.
            newRow.ItemArray = (System.Object[])oldRow.ItemArray.Clone();
            // The copy starts with neither an in nor an out date, so it does not repeat the old
            // row's times.
            newRow["InTransactionDate"] = DBNull.Value;
            newRow["OutTransactionDate"] = DBNull.Value;

            newRow["IsNewRow"] = true;
            // All eleven columns Field_0 through Field_10 are reset to a zero TimeSpan, so no
            // duration carries over from the old row.
            newRow["Field_0"] = new TimeSpan(0, 0, 0);
            newRow["Field_1"] = new TimeSpan(0, 0, 0);
            newRow["Field_2"] = new TimeSpan(0, 0, 0);
            newRow["Field_3"] = new TimeSpan(0, 0, 0);
            newRow["Field_4"] = new TimeSpan(0, 0, 0);
            newRow["Field_5"] = new TimeSpan(0, 0, 0);
            newRow["Field_6"] = new TimeSpan(0, 0, 0);
            newRow["Field_7"] = new TimeSpan(0, 0, 0);
            newRow["Field_8"] = new TimeSpan(0, 0, 0);
            newRow["Field_9"] = new TimeSpan(0, 0, 0);
            newRow["Field_10"] = new TimeSpan(0, 0, 0);
            // A fresh Guid gives the copy its own key. Without it, both rows would share the old
            // PdksTransactionId.
            newRow["PdksTransactionId"] = Guid.NewGuid();
            // The row is added only after every value is set, and it goes to the end of oldRow's
            // table.
            oldRow.Table.Rows.Add(newRow);
            return newRow;
        }

        #endregion

        #region PDKS_HOLIDAYS
        /// <summary>
        /// SoapHeader fills _securityHeader from the request header before the method body runs.
        /// </summary>
        [WebMethod(), SoapHeader("_securityHeader")]

        public void DELETE_PDKS_HOLIDAYS(string HolidayId, string TransactionId)
        {
            _securityHeader.CheckUser();
            // Only the header row is deleted. Rows in PDKS_HOLIDAYS_DETAIL with this HolidayId are
            // not touched by this statement.
            string strSQL = _securityHeader.DataBase + "DELETE FROM PDKS_HOLIDAYS where HolidayId=@HolidayId";
            SqlParameter[] _param ={
				new SqlParameter("@HolidayId",HolidayId),
               };
            // A null TransactionId takes the two-argument call. Any other value, even an empty
            // string, is passed on as a third argument.
            if (TransactionId == null)
                oData.ExecuteQuery(strSQL, _param);
            else
                oData.ExecuteQuery(strSQL, _param, TransactionId);
        }

        [WebMethod(), SoapHeader("_securityHeader")]
        public DataSet GET_PDKS_HOLIDAYS()
        {
            _securityHeader.CheckUser();
            // Returns every column of every holiday row, unfiltered.
            string strSQL = _securityHeader.DataBase + @"Select * from PDKS_HOLIDAYS";
            return oData.ExecuteDataSet(strSQL);
        }

        [WebMethod(), SoapHeader("_securityHeader")]
        public string SET_PDKS_HOLIDAYS(string Description, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();
            // The batch declares and fills @HolidayId itself, and its final SELECT gives
            // ExecuteScalar the new key, e.g. a Guid turned into its string form.
            string strSQL = _securityHeader.DataBase + @"
                        DECLARE @HolidayId uniqueidentifier
                        SET @HolidayId=newid();
                        INSERT INTO [PDKS_HOLIDAYS]
                                   ([HolidayId]
                                   ,[Description]
                                   ,[CreatedUserId])
                         VALUES
                                   (@HolidayId
                                   ,@Description
                                   ,@CreatedUserId);
                        SELECT @HolidayId

                        ";
            SqlParameter[] _param ={							
				new SqlParameter("@Description",Description),
				new SqlParameter("@CreatedUserId",CreatedUserId)
               };
            // The returned string is the id made by newid() in the batch above.
            if (TransactionId == null)
                return oData.ExecuteScalar(strSQL, _param).ToString();
            else
                return oData.ExecuteScalar(strSQL, _param, TransactionId).ToString();
        }

        [WebMethod(), SoapHeader("_securityHeader")]
        public void UPDATE_PDKS_HOLIDAYS(string HolidayId, string Description, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();
            // Only Description is changed, and ModifiedDate takes the server clock from GetDate().
            // A HolidayId that matches no row updates nothing and raises no error here.
            string strSQL = _securityHeader.DataBase + @"
                        UPDATE [PDKS_HOLIDAYS]
                           SET 
                               [Description] = @Description
                              ,[ModifiedDate] = GetDate()
                         WHERE [HolidayId] = @HolidayId";
            SqlParameter[] _param ={							
				new SqlParameter("@Description",Description),
				new SqlParameter("@CreatedUserId",CreatedUserId),
                new SqlParameter("@HolidayId",HolidayId)
               };
            if (TransactionId == null)
                oData.ExecuteQuery(strSQL, _param);
            else
                oData.ExecuteQuery(strSQL, _param, TransactionId);
        }
        #endregion

        #region PDKS_HOLIDAYS_DETAIL
        /// <summary>
        /// Filters the detail rows to the one HolidayId given.
        /// </summary>
        [WebMethod(), SoapHeader("_securityHeader")]
        public DataSet GET_PDKS_HOLIDAYS_DETAIL(string HolidayId)
        {
            _securityHeader.CheckUser();
            string strSQL = _securityHeader.DataBase + @"Select * from PDKS_HOLIDAYS_DETAIL where HolidayId=@HolidayId";
            SqlParameter[] _param ={
				new SqlParameter("@HolidayId",HolidayId),
               };
            return oData.ExecuteDataSet(strSQL, _param);
        }

        /// <summary>
        /// ASMX needs a distinct message name for each overload, so this parameterless version is
        /// exposed as GET_PDKS_HOLIDAYS_DETAIL_ALL.
        /// </summary>
        [WebMethod(MessageName = "GET_PDKS_HOLIDAYS_DETAIL_ALL"), SoapHeader("_securityHeader")]
        public DataSet GET_PDKS_HOLIDAYS_DETAIL()
        {
            _securityHeader.CheckUser();
            string strSQL = _securityHeader.DataBase + @"Select * from PDKS_HOLIDAYS_DETAIL";
            return oData.ExecuteDataSet(strSQL);
        }

        /// <summary>
        /// StartHoliday and EndHoliday are typed object, so each SqlParameter infers its SQL type
        /// from the value it receives at run time.
        /// </summary>
        [WebMethod(), SoapHeader("_securityHeader")]
        public string SET_PDKS_HOLIDAYS_DETAIL(string HolidayId, string Description, object StartHoliday, object EndHoliday, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();
            // As in the header insert, the batch makes @DetailId with newid() and selects it back
            // as the scalar result.
            string strSQL = _securityHeader.DataBase + @"
                        DECLARE @DetailId uniqueidentifier
                        SET @DetailId=newid();
                        INSERT INTO [PDKS_HOLIDAYS_DETAIL]
                                   ([DetailId]
                                   ,[HolidayId]
                                   ,[Description]
                                   ,[StartHoliday]
                                   ,[EndHoliday]
                                   ,[CreatedUserId])
                             VALUES
                                   (@DetailId
                                   ,@HolidayId
                                   ,@Description
                                   ,@StartHoliday
                                   ,@EndHoliday
                                   ,@CreatedUserId);
                    SELECT @DetailId

                        ";
            SqlParameter[] _param ={	
				new SqlParameter("@HolidayId",HolidayId),
				new SqlParameter("@Description",Description),
				new SqlParameter("@StartHoliday",StartHoliday),
				new SqlParameter("@EndHoliday",EndHoliday),
				new SqlParameter("@CreatedUserId",CreatedUserId)
                
               };
            // Returns the new DetailId as text. The owning HolidayId is stored as given and not
            // checked by this code.
            if (TransactionId == null)
                return oData.ExecuteScalar(strSQL, _param).ToString();
            else
                return oData.ExecuteScalar(strSQL, _param, TransactionId).ToString();
        }

        /// <summary>
        /// Unlike the insert, the dates here are DateTime, so each parameter is typed from a
        /// DateTime value.
        /// </summary>
        [WebMethod(), SoapHeader("_securityHeader")]
        public void UPDATE_PDKS_HOLIDAYS_DETAIL(string DetailId, string HolidayId, string Description, DateTime StartHoliday, DateTime EndHoliday, string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();
            // The row is found by DetailId, and HolidayId is also rewritten, so this call can move
            // a detail to another holiday.
            string strSQL = _securityHeader.DataBase + @"
            UPDATE [PDKS_HOLIDAYS_DETAIL]
               SET 
                   [HolidayId] = @HolidayId
                  ,[Description] = @Description
                  ,[StartHoliday] = @StartHoliday
                  ,[EndHoliday] = @EndHoliday
                  ,[ModifiedDate] = GetDate()
             WHERE [DetailId] = @DetailId
            ";
            SqlParameter[] _param ={
                new SqlParameter("@DetailId",DetailId),
                new SqlParameter("@HolidayId",HolidayId),
				new SqlParameter("@Description",Description),
				new SqlParameter("@StartHoliday",StartHoliday),
				new SqlParameter("@EndHoliday",EndHoliday)
               };
            if (TransactionId == null)
                oData.ExecuteQuery(strSQL, _param);
            else
                oData.ExecuteQuery(strSQL, _param, TransactionId);
        }

        /// <summary>
        /// Despite taking HolidayId, this removes every detail row of that holiday, not a single
        /// detail.
        /// </summary>
        [WebMethod(), SoapHeader("_securityHeader")]
        public void DELETE_PDKS_HOLIDAYS_DETAIL(string HolidayId, string TransactionId)
        {
            _securityHeader.CheckUser();
            string strSQL = _securityHeader.DataBase + "DELETE FROM PDKS_HOLIDAYS_DETAIL where HolidayId=@HolidayId";
            SqlParameter[] _param ={
				new SqlParameter("@HolidayId",HolidayId),
               };
            // The transaction branch works the same way as in the other write methods: null uses
            // the plain call.
            if (TransactionId == null)
                oData.ExecuteQuery(strSQL, _param);
            else
                oData.ExecuteQuery(strSQL, _param, TransactionId);
        }
        #endregion
    }
}
