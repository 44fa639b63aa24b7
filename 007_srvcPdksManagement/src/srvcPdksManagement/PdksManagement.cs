/*
 * Runs SQL Server reads and writes against the PDKS tables and CUSTOMER_LIST: customer job
 * rotations, customer premiums and payment amounts, work plans with their dated detail rows, and
 * the monthly and daily tickingoff definitions. Every method follows one path. It calls
 * _securityHeader.CheckUser, prefixes its T-SQL text with _securityHeader.DataBase, binds the
 * caller's values as named SqlParameters, and hands text and parameters to oData. Most methods
 * take a TransactionId: null selects the oData overload without it, and any other value is passed
 * on. Inserts create the new uniqueidentifier inside the batch and select it back, so the caller
 * learns the key.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;


namespace srvcPdksManagement
{
public partial class PdksManagement
    {

        #region "Personel Let"

        #region @"Personel Let ozel izin turleri "

        /// <summary>
        /// Creates one customer job rotation row and returns the batch result, whose last statement
        /// selects the freshly generated CustomerJobRotationId. ModifiedDate and CreatedDate both
        /// take the server's getdate(). Active is fixed to 1 and Deleted to 0, so this method
        /// cannot create an inactive or deleted row.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet SET_PDKS_CUSTOMER_JOB_ROTATIONS(string JobRotationId, string CustomerId, string JobRotationStartTime, string JobRotationEndTime,
                                   DateTime StartDate, string CreatedUserId, string TransactionId)
        {
            // CheckUser runs before any SQL text is built, so a call that fails it sends nothing.
            // Every method in this class keeps this as its first step.
            _securityHeader.CheckUser();
            String sSQL;
            // DataBase is prepended verbatim, so whatever it holds runs ahead of the DECLARE in
            // the same command. newid() fills @CustomerJobRotationId on the server, so the INSERT
            // and the trailing SELECT use one identical value. Without that SELECT the caller
            // would get no key back.
            sSQL = _securityHeader.DataBase + "DECLARE @CustomerJobRotationId uniqueidentifier\r\n" +
                                                              "SET @CustomerJobRotationId = newid();\r\n" +
                                                              "INSERT INTO [PDKS_CUSTOMER_JOB_ROTATIONS]\r\n" +
                                                              "                   ([CustomerJobRotationId]\r\n" +
                                                              "                   ,[JobRotationId]\r\n" +
                                                              "                   ,[CustomerId]\r\n" +
                                                              "                   ,[JobRotationStartTime]\r\n" +
                                                              "                   ,[JobRotationEndTime]\r\n" +
                                                              "                   ,[StartDate]\r\n" +
                                                              "                   ,[ModifiedDate]\r\n" +
                                                              "                   ,[CreatedDate]\r\n" +
                                                              "                   ,[CreatedUserId]\r\n" +
                                                              "                   ,[Active]\r\n" +
                                                              "                   ,[Deleted])\r\n" +
                                                              "        VALUES\r\n" +
                                                              "                  (@CustomerJobRotationId\r\n" +
                                                              "                  ,@JobRotationId\r\n" +
                                                              "                  ,@CustomerId\r\n" +
                                                              "                  ,@JobRotationStartTime\r\n" +
                                                              "                  ,@JobRotationEndTime\r\n" +
                                                              "                  ,@StartDate\r\n" +
                                                              "                  ,getdate()\r\n" +
                                                              "                  ,getdate()\r\n" +
                                                              "                  ,@CreatedUserId\r\n" +
                                                              "                  ,1\r\n" +
                                                              "                  ,0);SELECT @CustomerJobRotationId";

            // Only six caller values are bound. The new id, both timestamps and the Active and
            // Deleted flags come from the SQL text itself.
            SqlParameter[] sqlParams = new SqlParameter[]
            {
				new SqlParameter("@JobRotationId",JobRotationId),			    
                new SqlParameter("@CustomerId",CustomerId),
				new SqlParameter("@JobRotationStartTime",JobRotationStartTime),
				new SqlParameter("@JobRotationEndTime",JobRotationEndTime),
                new SqlParameter("@StartDate",StartDate),
				new SqlParameter("@CreatedUserId",CreatedUserId)};
            // Only a null TransactionId picks the two-argument overload. An empty string is not
            // null, so it goes to the overload that takes TransactionId, like any other value.
            if (TransactionId == null)
            {
                return oData.ExecuteDataSet(sSQL, sqlParams);
            }
            else
            {
                return oData.ExecuteDataSet(sSQL, sqlParams, TransactionId);
            }
        }


        /// <summary>
        /// Returns every PDKS_CUSTOMER_JOB_ROTATIONS row for one customer. The WHERE filters on
        /// CustomerId alone, so rows are included whatever their Active or Deleted values.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_PDKS_CUSTOMER_JOB_ROTATIONS(string CustomerId, string TransactionId)
        {
            _securityHeader.CheckUser();
            String sSQL;
            sSQL = _securityHeader.DataBase + "SELECT * FROM [PDKS_CUSTOMER_JOB_ROTATIONS]\r\n" +
                                              "Where  [CustomerId]=@CustomerId ";

            // A null or empty CustomerId is replaced with a fixed GUID-formatted string before
            // binding, so the parameter never carries null or an empty string. The same
            // substitution recurs in the customer methods below.
            SqlParameter[] sqlParams = new SqlParameter[]
            {
		 new SqlParameter("@CustomerId",(CustomerId==null||CustomerId=="")?"00000000-0000-0000-0000-000000000000":CustomerId)		
            };
            if (TransactionId == null)
            {
                return oData.ExecuteDataSet(sSQL, sqlParams);
            }
            else
            {
                return oData.ExecuteDataSet(sSQL, sqlParams, TransactionId);
            }
        }

        /// <summary>
        /// Physically removes every job rotation row of the given customer with one DELETE. This
        /// differs from the work plan and tickingoff deletes further down, which only set
        /// Deleted=1. The returned DataSet comes from a batch that contains no SELECT.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet DELETE_PDKS_CUSTOMER_JOB_ROTATIONS(string CustomerId, string TransactionId)
        {
            _securityHeader.CheckUser();
            String sSQL;
            sSQL = _securityHeader.DataBase + "DELETE FROM [PDKS_CUSTOMER_JOB_ROTATIONS]\r\n" +
                                              "Where  [CustomerId]=@CustomerId ";

            SqlParameter[] sqlParams = new SqlParameter[]
            {
		 new SqlParameter("@CustomerId",(CustomerId==null||CustomerId=="")?"00000000-0000-0000-0000-000000000000":CustomerId)		
            };
            if (TransactionId == null)
            {
                return oData.ExecuteDataSet(sSQL, sqlParams);
            }
            else
            {
                return oData.ExecuteDataSet(sSQL, sqlParams, TransactionId);
            }
        }

        #endregion


        #region @"Personel Let Premiums"

        /// <summary>
        /// Lists all premium rows recorded for one customer, using the same null-or-empty
        /// CustomerId substitution as the rotation queries.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public DataSet GET_PDKS_CUSTOMER_PREMIUMS(string CustomerId, string TransactionId)
        {
            _securityHeader.CheckUser();
            String sSQL;
            sSQL = _securityHeader.DataBase + "SELECT * FROM [PDKS_CUSTOMER_PREMIUMS]\r\n" +
                                      "                                       WHERE [CustomerId]=@CustomerId ";

            SqlParameter[] sqlParams = new SqlParameter[]
            {
		 new SqlParameter("@CustomerId",(CustomerId==null||CustomerId=="")?"00000000-0000-0000-0000-000000000000":CustomerId)		
            };
            if (TransactionId == null)
            {
                return oData.ExecuteDataSet(sSQL, sqlParams);
            }
            else
            {
                return oData.ExecuteDataSet(sSQL, sqlParams, TransactionId);
            }
        }


        [WebMethod]
        [SoapHeader("_securityHeader")]
        public String SET_PDKS_CUSTOMER_PREMIUMS(string CustomerId, decimal Amount, DateTime Date, string Description,
                                          string CreatedUserId, string TransactionId)
        {
            _securityHeader.CheckUser();
            String sSQL;
            // The batch starts with a line break right after DataBase, so the DECLARE begins on
            // its own line whatever DataBase ends with.
            sSQL = _securityHeader.DataBase + "\r\n" +
                   "                  DECLARE @PremiumId uniqueidentifier\r\n" +
                   "                  SET @PremiumId = newid();\r\n" +
                   "                  INSERT INTO [PDKS_CUSTOMER_PREMIUMS]\r\n" +
                   "                  (PremiumId, \r\n" +
                   "                   CustomerId,\r\n" +
                   "                   Amount,\r\n" +
                   "                   Date,\r\n" +
                   "                   CreatedUserId,\r\n" +
                   "                   ModifiedDate,\r\n" +
                   "                   CreatedDate,\r\n" +
                   "                   Active,\r\n" +
                   "                   Deleted) VALUES (@PremiumId,\r\n" +
                   "                                    @CustomerId,\r\n" +
                   "                                    @Amount,\r\n" +
                   "                                    @Date,\r\n" +
                   "                                    @CreatedUserId,\r\n" +
                   "                                    getdate(),\r\n" +
                   "                                    getdate(),\r\n" +
                   "                                    1,0); SELECT @PremiumId";

            // Amount is bound as a decimal and Date as a DateTime, so SqlParameter infers their
            // SQL types from the .NET values rather than from any string formatting.
            SqlParameter[] sqlParams = new SqlParameter[]
            {
	               new SqlParameter("@CustomerId",CustomerId),
                   new SqlParameter("@Amount",Amount),
                   new SqlParameter("@Date",Date),
                   new SqlParameter("@CreatedUserId",CreatedUserId)};
            // Same null-only TransactionId branching as above. ToString turns the object
            // ExecuteScalar yields into the string the caller receives.
            if (TransactionId == null)
            {
                return oData.ExecuteScalar(sSQL, sqlParams).ToString();
            }
            else
            {
                return oData.ExecuteScalar(sSQL, sqlParams, TransactionId).ToString();
            }
        }

        /// <summary>
        /// Reads the single PaymentAmount column of one customer's CUSTOMER_LIST row and always
        /// returns a decimal, never null. UPDATE_PDKS_CUSTOMER_PAYMENT_AMOUNT is the matching
        /// writer.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public decimal GET_PDKS_CUSTOMER_PAYMENT_AMOUNT(string CustomerId, string TransactionId)
        {
            _securityHeader.CheckUser();
            String sSQL;
            sSQL = _securityHeader.DataBase + "SELECT PaymentAmount FROM [CUSTOMER_LIST]\r\n" +
                                              "                                       WHERE [CustomerId]=@CustomerId ";

            SqlParameter[] sqlParams = new SqlParameter[]
            {
		 new SqlParameter("@CustomerId",(CustomerId==null||CustomerId=="")?"00000000-0000-0000-0000-000000000000":CustomerId)		
            };
            // Starts as null so that one check after the branch covers the result of either
            // overload.
            object outPut = null;
            if (TransactionId == null)
            {
                outPut = oData.ExecuteScalar(sSQL, sqlParams);
            }
            else
            {
                outPut = oData.ExecuteScalar(sSQL, sqlParams, TransactionId);
            }
            // Two empty cases collapse to 0: a null object and a SQL NULL column, which arrives as
            // DBNull.Value. Any other value goes through Convert.ToDecimal, so a stored 150.50
            // returns 150.50m. A caller therefore cannot tell a missing row or NULL amount from a
            // real zero.
            if (outPut != null && outPut != DBNull.Value)
            {
                return Convert.ToDecimal(outPut);
            }
            else return 0;
        }

        /// <summary>
        /// Overwrites PaymentAmount and PaymentDescription on one customer's CUSTOMER_LIST row.
        /// Nothing is returned, so the caller gets no count of affected rows.
        /// </summary>
        [WebMethod]
        [SoapHeader("_securityHeader")]
        public void UPDATE_PDKS_CUSTOMER_PAYMENT_AMOUNT(string CustomerId, decimal PaymentAmount, string PaymentDescription, string TransactionId)
        {
            _securityHeader.CheckUser();
            String sSQL;
            sSQL = _securityHeader.DataBase + "UPDATE [CUSTOMER_LIST] SET PaymentAmount = @PaymentAmount, \r\n" +
                                              "                                       PaymentDescription = @PaymentDescription\r\n" +
                                              "                                       WHERE [CustomerId]=@CustomerId ";

            // SqlParameters bind by name, so the array order need not match the SQL text. Here
            // CustomerId comes last yet feeds the WHERE clause.
            SqlParameter[] sqlParams = new SqlParameter[]
            {
                new SqlParameter("@PaymentAmount",PaymentAmount),
                new SqlParameter("@PaymentDescription",PaymentDescription),
		        new SqlParameter("@CustomerId",(CustomerId==null||CustomerId=="")?"00000000-0000-0000-0000-000000000000":CustomerId)};
            if (TransactionId == null)
            {
                oData.ExecuteQuery(sSQL, sqlParams);
            }
            else
            {
                oData.ExecuteQuery(sSQL, sqlParams,TransactionId);
            }
        }



        #endregion


        #endregion

        #region"Work Plan  Management"
        /// <summary>
        /// Runs the stored procedure SP_GET_PDKS_WORKPLAN with five filter arguments and returns
        /// its result. Unlike the methods above, this one and the work plan and tickingoff methods
        /// below carry no WebMethod or SoapHeader attribute, so they are not exposed as web service
        /// operations. CheckUser still runs first.
        /// </summary>
        public DataSet GET_SP_GET_PDKS_WORKPLAN (string m_WorkPlanId,
            string m_WorkPlanName,
            object m_StartModifiedDate,
            object m_EndModifiedDate,
            object m_Active)
        {
            _securityHeader.CheckUser();
            string sSql;
            sSql = _securityHeader.DataBase + "EXEC SP_GET_PDKS_WORKPLAN @WorkPlanId,\r\n" +
"@WorkPlanName,\r\n" +
"@StartModifiedDate,\r\n" +
"@EndModifiedDate,\r\n" +
"@Active";

            // Every null argument becomes an empty string rather than DBNull, so the procedure
            // receives "" for an absent filter. For the object arguments, the conditional mixes a
            // string with an object, so its type is object. A supplied value, such as a DateTime,
            // is therefore bound as it is.
            SqlParameter[] sqlParams = new SqlParameter[]
            {
                new SqlParameter("@WorkPlanId",(m_WorkPlanId==null?"":m_WorkPlanId)),
                new SqlParameter("@WorkPlanName",(m_WorkPlanName==null?"":m_WorkPlanName)),
                new SqlParameter("@StartModifiedDate",m_StartModifiedDate==null?"":m_StartModifiedDate),
                new SqlParameter("@EndModifiedDate",m_EndModifiedDate==null?"":m_EndModifiedDate),
                new SqlParameter("@Active",m_Active==null?"":m_Active)
            };
            return oData.ExecuteDataSet(sSql, sqlParams);
        }

        /// <summary>
        /// Inserts a work plan and returns the new WorkPlanId as text from the trailing SELECT.
        /// Unlike the customer inserts, Active comes from the caller. ModifiedDate, CreatedDate and
        /// Deleted are left out of the column list.
        /// </summary>
        public string SET_PDKS_WORKPLANS(string  m_WorkPlanName,
            string  m_TickingoffId,
            string  m_Description,
            string  m_CreatedUserId,
            bool m_Active,
              string TransactionId)
        {
            _securityHeader.CheckUser();
            string sSql;
            sSql = _securityHeader.DataBase + "DECLARE @WorkPlanId UniqueIdentifier;\r\n" +
"SET @WorkPlanId= newid();\r\n" +
" INSERT INTO PDKS_WORKPLANS(\r\n" +
"WorkPlanId,\r\n" +
"WorkPlanName,\r\n" +
"TickingoffId,\r\n" +
"Description,\r\n" +
"CreatedUserId,\r\n" +
"Active) VALUES (\r\n" +
"@WorkPlanId\r\n" +
",@WorkPlanName\r\n" +
",@TickingoffId\r\n" +
",@Description\r\n" +
",@CreatedUserId\r\n" +
",@Active);Select @WorkPlanId";
            // The comma after the last element is allowed in a C# array initializer and adds
            // nothing, so the array holds five parameters. m_Active binds as a bool.
            SqlParameter[] sqlParams = new SqlParameter[]
            {
		new SqlParameter("@WorkPlanName",m_WorkPlanName),
                new SqlParameter("@TickingoffId",  m_TickingoffId),
                new SqlParameter("@Description",m_Description),
                new SqlParameter("@CreatedUserId", m_CreatedUserId),
                new SqlParameter ("@Active", m_Active),
            };

            if (TransactionId == null)
            {
                return oData.ExecuteScalar(sSql, sqlParams).ToString();
            }
            else
            {
                return oData.ExecuteScalar(sSql, sqlParams, TransactionId).ToString();
            }

          

        }
        /// <summary>
        /// Rewrites every editable column of one work plan and stamps ModifiedDate with the server
        /// time. WorkPlanId appears in both SET and WHERE with the same parameter, so the key is
        /// assigned its own value and stays unchanged. CreatedUserId is replaced by the caller's
        /// value on every update.
        /// </summary>
        public void UPDATE_PDKS_WORKPLANS(string  m_WorkPlanId,
            string  m_WorkPlanName,
            string  m_TickingoffId,
            string  m_Description,
            string  m_CreatedUserId,
            bool m_Active,
              string TransactionId)
        {
            _securityHeader.CheckUser();
            string sSql;
            sSql = _securityHeader.DataBase + "UPDATE PDKS_WORKPLANS SET WorkPlanId=@WorkPlanId,\r\n" +
"WorkPlanName=@WorkPlanName,\r\n" +
"TickingoffId=@TickingoffId,\r\n" +
"Description=@Description,\r\n" +
"CreatedUserId=@CreatedUserId,\r\n" +
"ModifiedDate=GetDate(),\r\n" +
"Active=@Active\r\n" +
"Where WorkPlanId=@WorkPlanId\r\n" +
" ";
            SqlParameter[] sqlParams = new SqlParameter[]
            {
		new SqlParameter("@WorkPlanId",m_WorkPlanId),
		new SqlParameter("@WorkPlanName",m_WorkPlanName),
                new SqlParameter("@TickingoffId",  m_TickingoffId),
                new SqlParameter("@Description",m_Description),
                new SqlParameter("@CreatedUserId", m_CreatedUserId),
                new SqlParameter ("@Active", m_Active),
            };
            if (TransactionId == null)
            {
                oData.ExecuteQuery(sSql, sqlParams);
            }
            else
            {
                oData.ExecuteQuery(sSql, sqlParams, TransactionId);
            }

        }
        /// <summary>
        /// Soft delete: the row stays in PDKS_WORKPLANS with Deleted=1, and CreatedUserId is
        /// replaced by the user performing the delete. Only the work plan row is touched, so its
        /// PDKS_WORKPLANS_DETAIL rows keep their own Deleted value.
        /// </summary>
        public void DELETE_PDKS_WORKPLANS(string m_WorkPlanId,
            string m_CreatedUserId,
              string TransactionId)
        {
            _securityHeader.CheckUser();
            string sSql;
            sSql = _securityHeader.DataBase+"UPDATE PDKS_WORKPLANS SET Deleted=1,CreatedUserId=@CreatedUserId Where WorkPlanId=@WorkPlanId " ;
            SqlParameter[] sqlParams = new SqlParameter[]
            {
		new SqlParameter("@WorkPlanId",m_WorkPlanId),
                new SqlParameter("@CreatedUserId", m_CreatedUserId),
            };
            if (TransactionId == null)
            {
                oData.ExecuteQuery(sSql, sqlParams);
            }
            else
            {
                oData.ExecuteQuery(sSql, sqlParams, TransactionId);
            }

        }

        /// <summary>
        /// Reads the live detail rows of one work plan. The Deleted=0 condition excludes rows
        /// marked by DELETE_PDKS_WORKPLANS_DETAIL. There is no TransactionId parameter, so the
        /// two-argument ExecuteDataSet is always used.
        /// </summary>
        public DataSet SELECT_PDKS_WORKPLANS_DETAIL(string m_WorkPlanId)
        {
            _securityHeader.CheckUser();
            string sSql;
            sSql = _securityHeader.DataBase+"Select * From PDKS_WORKPLANS_DETAIL Where WorkPlanId=@WorkPlanId\r\n" +
            "And Deleted=0\r\n " ;
            // A null or empty WorkPlanId gets the same GUID-formatted substitution as CustomerId
            // in the customer queries.
            SqlParameter[] sqlParams = new SqlParameter[]
            {
                new SqlParameter("@WorkPlanId",(m_WorkPlanId==null||m_WorkPlanId=="")?"00000000-0000-0000-0000-000000000000":m_WorkPlanId)
            };
            return oData.ExecuteDataSet(sSql, sqlParams);
            
        }
        /// <summary>
        /// Adds one dated entry to a work plan and returns the new WorkPlanDetailId from the
        /// trailing SELECT. The name JopRotationId must stay spelled the same in the column list,
        /// the VALUES list and the parameter array. m_WorkPlanDate is a DateTime value type, so it
        /// can never be bound as null.
        /// </summary>
        public string SET_PDKS_WORKPLANS_DETAIL(string  m_WorkPlanId,
            DateTime  m_WorkPlanDate,
            string  m_JopRotationId,
            string  m_Description,
            string  m_CreatedUserId,
             string TransactionId)
        {
            _securityHeader.CheckUser();
            string sSql;
            sSql = _securityHeader.DataBase+"DECLARE @WorkPlanDetailId UniqueIdentifier;\r\n" +
"SET @WorkPlanDetailId= newid();\r\n" +
"INSERT INTO PDKS_WORKPLANS_DETAIL(\r\n" +
"WorkPlanDetailId,\r\n" +
"WorkPlanId,\r\n" +
"WorkPlanDate,\r\n" +
"JopRotationId,\r\n" +
"Description,\r\n" +
"CreatedUserId\r\n" +
") VALUES (\r\n" +
"@WorkPlanDetailId\r\n" +
",@WorkPlanId\r\n" +
",@WorkPlanDate\r\n" +
",@JopRotationId\r\n" +
",@Description\r\n" +
",@CreatedUserId);Select @WorkPlanDetailId" ;
            SqlParameter[] sqlParams = new SqlParameter[]
            {
                new SqlParameter("@WorkPlanId",  m_WorkPlanId),
                new SqlParameter("@WorkPlanDate",  m_WorkPlanDate),
                new SqlParameter("@JopRotationId",m_JopRotationId),
                new SqlParameter("@Description",m_Description),
                new SqlParameter("@CreatedUserId", m_CreatedUserId),

            };
            if (TransactionId == null)
            {
                return oData.ExecuteScalar(sSql, sqlParams).ToString();
            }
            else
            {
                return oData.ExecuteScalar(sSql, sqlParams, TransactionId).ToString();
            }
        }
        /// <summary>
        /// Updates one detail row by WorkPlanDetailId. As in the work plan update, the key is set
        /// to itself, ModifiedDate gets GetDate() and CreatedUserId is replaced. WorkPlanId is not
        /// in the SET list, so this method cannot move a detail to another plan.
        /// </summary>
        public void UPDATE_PDKS_WORKPLANS_DETAIL(string  m_WorkPlanDetailId,
            DateTime  m_WorkPlanDate,
            string  m_JopRotationId,
            string  m_Description,
            string  m_CreatedUserId,
             string TransactionId)
        {
            _securityHeader.CheckUser();
            string sSql;
            sSql = _securityHeader.DataBase+"UPDATE PDKS_WORKPLANS_DETAIL SET WorkPlanDetailId=@WorkPlanDetailId,\r\n" +
"WorkPlanDate=@WorkPlanDate,\r\n" +
"JopRotationId=@JopRotationId,\r\n" +
"Description=@Description,\r\n" +
"CreatedUserId=@CreatedUserId,\r\n" +
"ModifiedDate=GetDate()\r\n" +
"Where WorkPlanDetailId=@WorkPlanDetailId\r\n" +
" ";
            SqlParameter[] sqlParams = new SqlParameter[]
            {
		new SqlParameter("@WorkPlanDetailId",  m_WorkPlanDetailId),
                new SqlParameter("@WorkPlanDate",  m_WorkPlanDate),
                new SqlParameter("@JopRotationId",m_JopRotationId),
                new SqlParameter("@Description",m_Description),
                new SqlParameter("@CreatedUserId", m_CreatedUserId),

            };
            if (TransactionId == null)
            {
                oData.ExecuteQuery(sSql, sqlParams);
            }
            else
            {
                oData.ExecuteQuery(sSql, sqlParams, TransactionId);
            }

        }
        /// <summary>
        /// Soft delete of one detail row: it sets Deleted=1, refreshes ModifiedDate and records the
        /// caller in CreatedUserId. After this call SELECT_PDKS_WORKPLANS_DETAIL no longer returns
        /// the row.
        /// </summary>
        public void DELETE_PDKS_WORKPLANS_DETAIL(string m_WorkPlanDetailId,
           string m_CreatedUserId,
             string TransactionId)
        {
            _securityHeader.CheckUser();
            string sSql;
            sSql = _securityHeader.DataBase+"UPDATE PDKS_WORKPLANS_DETAIL SET CreatedUserId=@CreatedUserId,\r\n" +
"ModifiedDate=GetDate(),\r\n" +
"Deleted=1\r\n" +
"Where WorkPlanDetailId=@WorkPlanDetailId\r\n" +
" ";
            SqlParameter[] sqlParams = new SqlParameter[]
            {
                new SqlParameter("@WorkPlanDetailId", m_WorkPlanDetailId),
                new SqlParameter("@CreatedUserId", m_CreatedUserId),

            };
            if (TransactionId == null)
            {
                oData.ExecuteQuery(sSql, sqlParams);
            }
            else
            {
                oData.ExecuteQuery(sSql, sqlParams, TransactionId);
            }
        } 
        #endregion


        #region "Bordro Gun Fazlasi Yonetimi"

        /// <summary>
        /// Runs SP_GET_PDKS_TICKINGOFF_MONTHLY with six filters. Null string filters become "" as
        /// in the work plan query. A non-null m_Active is sent as its ToString text, so a boxed
        /// true arrives as "True" and false as "False".
        /// </summary>
        public DataSet GET_SP_GET_PDKS_TICKINGOFF_MONTHLY
            (
             string  m_TickingoffId,
            string  m_TickingoffName,
            string  m_HourCountOfDay,
             object m_StartModifiedDate,
            object m_EndModifiedDate,
            object m_Active)
        {
            _securityHeader.CheckUser();
            string sSql;
            sSql = _securityHeader.DataBase + "EXEC SP_GET_PDKS_TICKINGOFF_MONTHLY @TickingoffId,\r\n" +
"@TickingoffName,\r\n" +
"@HourCountOfDay,\r\n" +
"@StartModifiedDate,\r\n" +
"@EndModifiedDate,\r\n" +
"@Active";

            SqlParameter[] sqlParams = new SqlParameter[]
            {
                new SqlParameter("@TickingoffId",(m_TickingoffId==null?"":m_TickingoffId)),
                new SqlParameter("@TickingoffName",(m_TickingoffName==null?"":m_TickingoffName)),
                new SqlParameter("@HourCountOfDay",(m_HourCountOfDay==null?"":m_HourCountOfDay)),
                new SqlParameter("@StartModifiedDate",m_StartModifiedDate==null?"":m_StartModifiedDate),
                new SqlParameter("@EndModifiedDate",m_EndModifiedDate==null?"":m_EndModifiedDate),
                new SqlParameter("@Active",m_Active==null?"":m_Active.ToString())
            };
            return oData.ExecuteDataSet(sSql, sqlParams);
        }

        /// <summary>
        /// Inserts a monthly tickingoff definition and returns the new TickingoffId as text from
        /// the trailing SELECT. There is no TransactionId, so it always uses the two-argument
        /// ExecuteScalar. HourCountOfDay is bound as the caller's string.
        /// </summary>
        public string SET_PDKS_TICKINGOFF_MONTHLY(string  m_TickingoffName,
            string  m_HourCountOfDay,
            string  m_Description,
            string  m_CreatedUserId,
            bool m_Active)
        {
            _securityHeader.CheckUser();
            string sSql;
            sSql = _securityHeader.DataBase + "DECLARE @TickingoffId UniqueIdentifier;\r\n" +
"SET @TickingoffId= newid();\r\n" +
" INSERT INTO PDKS_TICKINGOFF_MONTHLY(\r\n" +
"TickingoffId,\r\n" +
"TickingoffName,\r\n" +
"HourCountOfDay,\r\n" +
"Description,\r\n" +
"CreatedUserId,\r\n" +
"Active) VALUES (\r\n" +
"@TickingoffId\r\n" +
",@TickingoffName\r\n" +
",@HourCountOfDay\r\n" +
",@Description\r\n" +
",@CreatedUserId\r\n" +
",@Active);Select @TickingoffId";
            SqlParameter[] sqlParams = new SqlParameter[]
            {
		new SqlParameter("@TickingoffName",m_TickingoffName),
                new SqlParameter("@HourCountOfDay",  m_HourCountOfDay),
                new SqlParameter("@Description",m_Description),
                new SqlParameter("@CreatedUserId", m_CreatedUserId),
                new SqlParameter ("@Active", m_Active)
            };

            return oData.ExecuteScalar(sSql, sqlParams).ToString();

        }
        /// <summary>
        /// Updates one monthly definition by TickingoffId, setting the key to itself as the other
        /// updates do, and replaces CreatedUserId. There is no TransactionId, so the two-argument
        /// ExecuteQuery is always used.
        /// </summary>
        public void UPDATE_PDKS_TICKINGOFF_MONTHLY(string  m_TickingoffId,
            string  m_TickingoffName,
            string  m_HourCountOfDay,
            string  m_Description,
            string  m_CreatedUserId,
            bool m_Active)
        {
            _securityHeader.CheckUser();
            string sSql;
            sSql = _securityHeader.DataBase + "UPDATE PDKS_TICKINGOFF_MONTHLY SET TickingoffId=@TickingoffId,\r\n" +
"TickingoffName=@TickingoffName,\r\n" +
"HourCountOfDay=@HourCountOfDay,\r\n" +
"Description=@Description,\r\n" +
"CreatedUserId=@CreatedUserId,\r\n" +
"ModifedDate=GetDate(),\r\n" +
"Active=@Active \r\n" +
"Where TickingoffId=@TickingoffId\r\n" +
"\r\n" +
" ";
            SqlParameter[] sqlParams = new SqlParameter[]
            {
		new SqlParameter("@TickingoffId",m_TickingoffId),
                new SqlParameter("@TickingoffName",m_TickingoffName),
                new SqlParameter("@HourCountOfDay",  m_HourCountOfDay),
                new SqlParameter("@Description",m_Description),
                new SqlParameter("@CreatedUserId", m_CreatedUserId),
                new SqlParameter ("@Active", m_Active),
            };
            oData.ExecuteQuery(sSql, sqlParams);

        }
        /// <summary>
        /// Soft delete by TickingoffId: it sets Deleted=1 and replaces CreatedUserId. Unlike
        /// DELETE_PDKS_WORKPLANS_DETAIL, no timestamp is set in this statement.
        /// </summary>
        public void DELETE_PDKS_TICKINGOFF_MONTHLY(string m_TickingoffId,
            string m_CreatedUserId)
        {
            _securityHeader.CheckUser();
            string sSql;
            sSql = _securityHeader.DataBase + "UPDATE PDKS_TICKINGOFF_MONTHLY SET Deleted=1,\r\n" +
            "CreatedUserId=@CreatedUserId\r\n" +
            "Where TickingoffId=@TickingoffId\r\n" +
            "\r\n" +
            " ";
            SqlParameter[] sqlParams = new SqlParameter[]
             {
                new SqlParameter("@TickingoffId",m_TickingoffId),
                new SqlParameter("@CreatedUserId", m_CreatedUserId),
            };
            oData.ExecuteQuery(sSql, sqlParams);
        }
        #endregion
        #region "Gunluk Mesai Yonetimi"

        /// <summary>
        /// Runs SP_GET_PDKS_TICKINGOFF_DAILY with five object arguments. m_DailyTickingoffId is
        /// converted with ToString, so a Guid arrives as its text. A non-null m_Active goes through
        /// Convert.ToInt16 and then ToString, so true becomes 1 and then "1", and false becomes
        /// "0". The monthly query sends "True" or "False" instead. A value Convert.ToInt16 cannot
        /// parse, such as the string "abc", throws FormatException before any SQL is sent.
        /// </summary>
        public DataSet GET_SP_GET_PDKS_TICKINGOFF_DAILY(object m_DailyTickingoffId,
            object m_DailyTickingoffName,
             object m_StartModifiedDate,
            object m_EndModifiedDate,
            object m_Active)
        {

            _securityHeader.CheckUser();
            string sSql;
            sSql = _securityHeader.DataBase + "EXEC SP_GET_PDKS_TICKINGOFF_DAILY @DailyTickingoffId,\r\n" +
"@DailyTickingoffName,\r\n" +
"@StartModifiedDate,\r\n" +
"@EndModifiedDate,\r\n" +
"@Active";

            SqlParameter[] sqlParams = new SqlParameter[]
            {
                new SqlParameter("@DailyTickingoffId",(m_DailyTickingoffId==null?"":m_DailyTickingoffId.ToString())),
                new SqlParameter("@DailyTickingoffName",m_DailyTickingoffName==null?"":m_DailyTickingoffName),
                new SqlParameter("@StartModifiedDate",m_StartModifiedDate==null?"":m_StartModifiedDate),
                new SqlParameter("@EndModifiedDate",m_EndModifiedDate==null?"":m_EndModifiedDate),
                new SqlParameter("@Active",m_Active==null?"":Convert.ToInt16(m_Active).ToString())
            };
            return oData.ExecuteDataSet(sSql, sqlParams);

        }
        /// <summary>
        /// Inserts a daily tickingoff definition and returns the new DailyTickingoffId as text from
        /// the trailing SELECT. The stored fields are the working-time window, the early and late
        /// tolerances, a description and the Active flag. The times and tolerances are bound as the
        /// caller's strings.
        /// </summary>
        public string SET_PDKS_TICKINGOFF_DAILY(string  m_DailyTickingoffName,
                 string  m_SolstitialTime,
                string  m_LetTimeId,
                string  m_StartWorkingTime,
                string  m_EndWorkingTime,
                string  m_EarlyTolerans,
                string  m_LateTolerans,
                string  m_Description,
                string  m_CreatedUserId,
                bool m_Active,
                  string TransactionId)
        {
            _securityHeader.CheckUser();            
            string sSql;
            sSql = _securityHeader.DataBase + "DECLARE @DailyTickingoffId UniqueIdentifier;\r\n" +
"SET @DailyTickingoffId= newid();\r\n" +
" INSERT INTO PDKS_TICKINGOFF_DAILY(\r\n" +
"DailyTickingoffId,\r\n" +
"DailyTickingoffName,\r\n" +
"SolstitialTime,\r\n" +
"LetTimeId,\r\n" +
"StartWorkingTime,\r\n" +
"EndWorkingTime,\r\n" +
"EarlyTolerans,\r\n" +
"LateTolerans,\r\n" +
"Description,\r\n" +
"CreatedUserId,\r\n" +
"Active) VALUES (\r\n" +
"@DailyTickingoffId\r\n" +
",@DailyTickingoffName\r\n" +
",@SolstitialTime\r\n" +
",@LetTimeId\r\n" +
",@StartWorkingTime\r\n" +
",@EndWorkingTime\r\n" +
",@EarlyTolerans\r\n" +
",@LateTolerans\r\n" +
",@Description\r\n" +
",@CreatedUserId\r\n" +
",@Active);Select @DailyTickingoffId";
            // Only LetTimeId is passed through IsDBNULL before binding; every other value is bound
            // directly as given.
            SqlParameter[] sqlParams = new SqlParameter[]
            {
		        new SqlParameter("@DailyTickingoffName",m_DailyTickingoffName),
                new SqlParameter("@SolstitialTime",m_SolstitialTime),
                new SqlParameter("@LetTimeId", IsDBNULL(m_LetTimeId)),
                new SqlParameter("@StartWorkingTime",m_StartWorkingTime),
                new SqlParameter("@EndWorkingTime",m_EndWorkingTime),
                new SqlParameter("@EarlyTolerans",m_EarlyTolerans),
                new SqlParameter("@LateTolerans",m_LateTolerans),
                new SqlParameter("@Description",m_Description),
                new SqlParameter("@CreatedUserId", m_CreatedUserId),
                new SqlParameter ("@Active", m_Active)
            };
            // Same null-only TransactionId branching as the other inserts, with the scalar
            // converted to the returned string.
            if (TransactionId == null)
            {
                return oData.ExecuteScalar(sSql, sqlParams).ToString();
            }
            else
            {
                return oData.ExecuteScalar(sSql, sqlParams, TransactionId).ToString();
            }


        }
        #endregion


    }
}
