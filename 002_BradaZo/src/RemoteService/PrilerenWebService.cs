/*
 * Takes personnel records and permission-removal requests from remote callers and applies them to
 * a SQL database and to card-reader devices. PersonelBilgiKaydet checks the shared web credentials
 * and the required fields. It then finds or creates the company, group, department and task rows,
 * inserts or updates the customer, binds the card, and builds reader messages. YetkiIptalEt finds
 * a customer by TCKimlikNo and sends delete messages for every permission on that customer's
 * active card. Both build reader messages through GetMessageList, which writes each permission
 * change before GenerateMessage packs it, and both pass the list to Program.DeviceManager.
 */
using System;
using System.Configuration.Install;
using System.ServiceProcess;
using AppManager.Messaging;
using CymeRex.Plugins;
using System.Data.SqlClient;
using BradaZo;
using System.Data;

namespace RemoteService
{
    /// <summary>
    /// Deriving from MarshalByRefObject means callers in other application domains reach this
    /// object through a proxy rather than a serialized copy. The class keeps no fields of its own.
    /// Each call builds its own SqlHelper and service clients, so calls share only Program.Settings
    /// and Program.DeviceManager.
    /// </summary>
    public class PrilerenWebService : MarshalByRefObject
    {

        public PrilerenWebService()
        {

        }       

        /// <summary>
        /// Every outcome is returned as a DURUM, never thrown. A rejection uses first argument 0,
        /// with codes 1000 for credentials, 1 to 12 for empty fields, and 13 for a card save
        /// failure. A new customer gives 1 and an updated customer gives 2. Database work is
        /// committed step by step with no enclosing transaction, so an early return or exception
        /// leaves the writes made before it in place.
        /// </summary>
        public DURUM PersonelBilgiKaydet(PersonelBilgi personel, string Kullanici_Adi, string Sifre)
        {
            try
            {
                // Both values must equal the configured pair exactly, with no trimming, before any
                // database or service client is created.
                if (Kullanici_Adi != Program.Settings.WebUserName || Sifre != Program.Settings.WebPassword)
                    return new DURUM(0, 1000, "Kullanıcı Adı Yada Şifre Hatalı!");

                SqlHelper helper = new SqlHelper(CymeRex.Plugins.DatabaseManagement.Setting.SQLConnectionString);
                srvcCustomerManagement.SecurityHeader sHeader = new srvcCustomerManagement.SecurityHeader();
                srvcSmartCardManagement.SecurityHeader sHeader1 = new srvcSmartCardManagement.SecurityHeader();
                srvcAccessManagement.SecurityHeader sHeader2 = new srvcAccessManagement.SecurityHeader();
                srvcRefectoryManagement.SecurityHeader sHeader3 = new srvcRefectoryManagement.SecurityHeader();

                srvcCustomerManagement.CustomerManagement customerEngine = new srvcCustomerManagement.CustomerManagement();
                srvcSmartCardManagement.SmartCardManagement smartCardEngine = new srvcSmartCardManagement.SmartCardManagement();
                srvcAccessManagement.AccessManagement accessEngine = new srvcAccessManagement.AccessManagement();
                srvcRefectoryManagement.RefectoryManagement refectoryEngine = new srvcRefectoryManagement.RefectoryManagement();

                // The chained assignment gives all four security headers the same database name.
                // Every engine call below therefore targets Program.Settings.DatabaseName.
                sHeader3.DataBase = sHeader2.DataBase = sHeader1.DataBase = sHeader.DataBase = Program.Settings.DatabaseName;

                customerEngine.SecurityHeaderValue = sHeader;
                smartCardEngine.SecurityHeaderValue = sHeader1;
                accessEngine.SecurityHeaderValue = sHeader2;
                refectoryEngine.SecurityHeaderValue = sHeader3;

                // Fields are checked in a fixed order and the first empty one decides the code.
                // For example, a record with a blank Soyadi and a blank FirmaKodu returns code 3,
                // not 4. A value of only spaces counts as empty because of the Trim.
                if (personel.TCKimlikNo == null || personel.TCKimlikNo.Trim() == "")
                {
                    return new DURUM(0, 1, "T.C Kimlik bilgisi Boş Girilemez!");
                }

                if (personel.Adi == null || personel.Adi.Trim() == "")
                {
                    return new DURUM(0, 2, "Personel Adı Boş Girilemez!");
                }

                if (personel.Soyadi == null || personel.Soyadi.Trim() == "")
                {
                    return new DURUM(0, 3, "Personel Soyadı Boş Girilemez!");
                }


                if (personel.FirmaKodu == null || personel.FirmaKodu.Trim() == "")
                {
                    return new DURUM(0, 4, "Firma Kodu Boş Girilemez!");
                }

                if (personel.FirmaTanimi == null || personel.FirmaTanimi.Trim() == "")
                {
                    return new DURUM(0, 5, "Firma Tanımı Boş Girilemez!");
                }

                if (personel.DepartmanKodu == null || personel.DepartmanKodu.Trim() == "")
                {
                    return new DURUM(0, 6, "Departman Kodu Boş Girilemez!");
                }


                if (personel.DepartmanTanimi == null || personel.DepartmanTanimi.Trim() == "")
                {
                    return new DURUM(0, 7, "Departman Tanımı Boş Girilemez!");
                }


                if (personel.BolumKodu == null || personel.BolumKodu.Trim() == "")
                {
                    return new DURUM(0, 8, "Bolum Kodu Boş Girilemez!");
                }


                if (personel.BolumTanimi == null || personel.BolumTanimi.Trim() == "")
                {
                    return new DURUM(0, 9, "Bolum Tanımı Boş Girilemez!");
                }


                if (personel.GorevKodu == null || personel.GorevKodu.Trim() == "")
                {
                    return new DURUM(0, 10, "Gorev Tanımı Boş Girilemez!");
                }

                if (personel.GorevTanimi == null || personel.GorevTanimi.Trim() == "")
                {
                    return new DURUM(0, 11, "Gorev Tanımı Boş Girilemez!");
                }

                if (personel.KartId == null || personel.KartId.Trim() == "")
                {
                    return new DURUM(0, 12, "KartId Alanı Boş Girilemez!");
                }

                // SqlText doubles single quotes so the trimmed value stays inside the quoted
                // literal. Only the first matching row is used further down.
                string sql = "SELECT * FROM CUSTOMER_IDENTITYCARD Where TCIdentityId='" + SqlText(personel.TCKimlikNo.Trim()) + "'";
                DataTable dtTc = helper.ExecuteDataSet(sql).Tables[0];

                #region Kontroller
                string customerId = null;
                string companyId = null;
                string groupId = null;
                string departmanId = null;
                string gorevId = null;
                string cardId = null;
                string currentCardId = null;


                string cardowner = null;

                string nameSurname = personel.Adi.Trim() + " " + personel.Soyadi.Trim();
                string defaultCompany = "d97dcb32-08fd-4159-b9f3-b67855d531c4";
                string ShiftTableId = Guid.Empty.ToString();
                string EatTableId = Guid.Empty.ToString();

                // These queries are made with the same fixed arguments on every call. The first
                // row of each result becomes the default table id for a newly bound card. If a
                // result has no rows, the id stays as the empty-Guid string.
                DataSet dsShift = accessEngine.GET_ACCESSCONTROL_SHIFTTABLE("", "", 1, null, null, true);
                DataSet dsEat = refectoryEngine.GET_REFECTORY_EATTABLE("", "", 1, null, null, true);

                if (dsShift.Tables[0].Rows.Count > 0)
                {
                    ShiftTableId = dsShift.Tables[0].Rows[0]["ShiftTableId"].ToString();
                }

                if (dsEat.Tables[0].Rows.Count > 0)
                {
                    EatTableId = dsEat.Tables[0].Rows[0]["EatTableId"].ToString();
                }


                // KartId is read as hexadecimal. For example, "a1b2c3" parses to 10597059. Text
                // that is not hex throws, which the general catch turns into DURUM(0, -1). By then
                // no rows have been written, because the lookups above only read.
                long CardId = Convert.ToInt64(personel.KartId, 16);

                // Here -1 stands for a customer with no current card. ToDec returns the same value
                // when the stored CardNumber is missing, so comparisons against CardId treat both
                // cases alike.
                long currentCardNumber = -1;
                DateTime currentCardEndDate = new DateTime();
                #endregion
                #region FIRMA,DEPARTMAN,GOREV KONTROLLERİ
                // The lookups are nested. A group is searched only under the found company, and a
                // department only under the found group. If the company is missing, groupId and
                // departmanId stay null and are created fresh below.
                sql = "SELECT * FROM CUSTOMER_PUBLIC_COMPANIES WHERE CompanyCode='" + SqlText(personel.FirmaKodu) + "' AND Deleted=0";
                DataSet dsFirma = helper.ExecuteDataSet(sql);

                

                if (dsFirma.Tables[0].Rows.Count > 0)
                {
                    companyId = dsFirma.Tables[0].Rows[0]["CompanyId"].ToString();

                    sql = "SELECT * FROM CUSTOMER_PUBLIC_GROUPS WHERE CustomerCompanyId='" + companyId + "' AND GroupCode='" + SqlText(personel.DepartmanKodu) + "' AND Deleted=0";
                    DataSet dsGroup = helper.ExecuteDataSet(sql);
                    if (dsGroup.Tables[0].Rows.Count > 0)
                    {
                        groupId = dsGroup.Tables[0].Rows[0]["CustomerGroupId"].ToString();

                        sql = "SELECT * FROM CUSTOMER_PUBLIC_DEPARTMENTS WHERE CustomerGroupId='" + groupId + "' AND DepartmentCode='" + SqlText(personel.BolumKodu) + "' AND Deleted=0";
                        DataSet dsDepartman = helper.ExecuteDataSet(sql);
                        if (dsDepartman.Tables[0].Rows.Count > 0)
                        {
                            departmanId = dsDepartman.Tables[0].Rows[0]["CustomerDepartmentId"].ToString();
                        }
                    }
                }
                // Each missing level is created through the customer service, and the id it
                // returns is used as the parent of the next level. A new company is always placed
                // under defaultCompany. For example, if the company exists but the department code
                // does not, a new group and a new department are both created under it.
                if (companyId == null)
                {
                    companyId = customerEngine.SET_CUSTOMER_PUBLIC_COMPANY(defaultCompany, personel.FirmaKodu, personel.FirmaTanimi, "", Guid.Empty.ToString(), true, "");
                }

                if (groupId == null)
                {
                    groupId = customerEngine.SET_CUSTOMER_PUBLIC_GROUP(personel.DepartmanKodu, personel.DepartmanTanimi, companyId, "", Guid.Empty.ToString(), true, "");
                }

                if (departmanId == null)
                {
                    departmanId = customerEngine.SET_CUSTOMER_PUBLIC_DEPARTMENT(groupId, personel.BolumKodu, personel.BolumTanimi, "", Guid.Empty.ToString(), true, "");
                }

                // Tasks are looked up by code alone, with no company filter. A missing task is
                // created, and its returned id is used for the assignment below.
                sql = "SELECT * FROM CUSTOMER_PUBLIC_TASKS WHERE TaskCode='" + SqlText(personel.GorevKodu) + "' AND Deleted=0";
                DataSet dsTask = helper.ExecuteDataSet(sql);
                if (dsTask.Tables[0].Rows.Count > 0)
                {
                    gorevId = dsTask.Tables[0].Rows[0]["TaskId"].ToString();
                }
                else
                {
                    gorevId = customerEngine.SET_CUSTOMER_PUBLIC_TASKS(personel.GorevKodu, personel.GorevTanimi, "", Guid.Empty.ToString(), true, "");
                }
                #endregion
                DURUM result = null;

                // A match on the identity card table selects the update path, and otherwise a new
                // customer is inserted. When several rows share the number, the first row wins.
                if (dtTc.Rows.Count > 0)
                    customerId = dtTc.Rows[0]["CustomerId"].ToString();

                if (customerId != null)
                {
                    // The left joins keep the customer row even when no active, undeleted card is
                    // linked. In that case CardId reads as "" and CardNumber gives -1 through
                    // ToDec.
                    sql = @"SELECT CL.CustomerName,CL.CustomerLastName, CL.EndPermissionDate,SC.CardId,SC.CardNumber FROM CUSTOMER_LIST CL 
                        LEFT JOIN SMARTCARD_CUSTOMERCARDS SCC ON CL.CustomerId=SCC.CustomerId and (SCC.Active=1 and SCC.Deleted=0)
                        LEFT JOIN SMARTCARD_CARDS SC ON SCC.CardId=SC.CardId
                        Where CL.CustomerId='" + customerId + "'";
                    DataTable dt = helper.ExecuteDataSet(sql).Tables[0];

                    currentCardNumber = ToDec(dt.Rows[0]["CardNumber"]);
                    currentCardEndDate = Convert.ToDateTime(dt.Rows[0]["EndPermissionDate"]);

                    currentCardId = dt.Rows[0]["CardId"].ToString();
                    // The stored name and card data are read before the UPDATE below overwrites
                    // them. The later comparison of old against new values depends on this order.
                    cardowner = dt.Rows[0]["CustomerName"].ToString() + " " + dt.Rows[0]["CustomerLastName"].ToString();

                    sql = @"UPDATE CUSTOMER_LIST SET CustomerName=@CustomerName,CustomerLastName=@CustomerLastName,EndPermissionDate=@EndPermissionDate,Active=1,Deleted=0
                        WHERE CustomerId=@CustomerId";
                    // ToDbValue turns null or empty strings into DBNull, so a blank value is
                    // stored as NULL rather than as an empty string.
                    helper.ExecuteQuery(sql, new SqlParameter[] { new SqlParameter("@CustomerName", ToDbValue(personel.Adi)), new SqlParameter("@CustomerLastName", ToDbValue(personel.Soyadi)), new SqlParameter("@EndPermissionDate", ToDbValue(personel.KartinSonKulTarihi)), new SqlParameter("@CustomerId", ToDbValue(customerId)) });

                    sql = @"UPDATE CUSTOMER_PUBLIC_DETAIL SET CustomerCompanyId=@CompanyId,CustomerGroupId=@GroupId,CustomerDepartmentId=@DepartmanId
                    WHERE CustomerId=@CustomerId";
                    helper.ExecuteQuery(sql, new SqlParameter[] { new SqlParameter("@CompanyId", ToDbValue(companyId)), new SqlParameter("@GroupId", ToDbValue(groupId)), new SqlParameter("@DepartmanId", ToDbValue(departmanId)), new SqlParameter("@CustomerId", ToDbValue(customerId)) });


                    // The delete and the insert run in one batch. After it the customer has
                    // exactly one row in this task table, pointing at gorevId. The row id and
                    // timestamps are produced by the server through NEWID() and GetDate().
                    sql = @"
DELETE FROM CUSTOMER_PUBLIC_CUSTOMERSTASK Where CustomerId='" + customerId + @"';INSERT INTO [CUSTOMER_PUBLIC_CUSTOMERSTASK]
                                   ([CustomerTaskId]
                                   ,[CustomerId]
                                   ,[TaskId]
                                   ,[CreatedDate]
                                   ,[ModifiedDate]
                                   ,[CreatedUserId]
                                   ,[Active]
                                   ,[Deleted])
                             VALUES
                                   (NEWID()
                                   ,@CustomerId
                                   ,@TaskId
                                   ,GetDate()
                                   ,GetDate()
                                   ,@UserId
                                   ,1
                                   ,0)";
                    helper.ExecuteQuery(sql, new SqlParameter[] { new SqlParameter("@TaskId", gorevId), new SqlParameter("@UserId", Guid.Empty.ToString()), new SqlParameter("@CustomerId", ToDbValue(customerId)) });

                    result = new DURUM(2, 0, "Personel Güncellendi");
                }
                else
                {
                    // A new customer is created under defaultCompany. The returned id is then used
                    // to attach the identity number, the company, group and department, and the
                    // task, in that order. The fixed dates and empty strings fill parameters this
                    // path does not supply.
                    customerId = customerEngine.SET_CUSTOMER_PUPLIC_LIST(defaultCompany, personel.Adi.Trim(), personel.Soyadi.Trim(), 4, personel.KartinSonKulTarihi, "", 0, new byte[1], "", Guid.Empty.ToString(), true, null);

                    customerEngine.SET_CUSTOMER_IDENTITYCARD(defaultCompany, customerId, "", "", personel.TCKimlikNo, "", "", "", new DateTime(2000, 1, 1), "", "", "", "", "", "", "", "", "", "", new DateTime(2000, 1, 1), "", "", "");
                    customerEngine.SET_CUSTOMER_PUBLIC_DETAIL(defaultCompany, customerId, companyId, groupId, departmanId, "");
                    customerEngine.SET_CUSTOMER_PUBLIC_CUSTOMERTASK(customerId, gorevId, Guid.Empty.ToString(), true, "");
                    result = new DURUM(1, 0, "Yeni Personel Eklendi");
                }

                // The card number is sent twice as eight uppercase hex digits. For example,
                // 10597059 becomes "00A1B2C3". The returned row gives the card id used for the
                // reader messages, plus an OperationType result.
                DataSet dsCard = smartCardEngine.UPDATE_SMARTCARD_CUSTOMERCARD(customerId, null, string.Format("{0:X8}", CardId), string.Format("{0:X8}",CardId), "", Guid.Empty.ToString(), true,"");
                cardId = dsCard.Tables[0].Rows[0]["CardId"].ToString();

                // If the card could not be saved, the customer changes above stay committed. The
                // method then returns code 13 with the service's error text, and no reader
                // messages are sent.
                if (Convert.ToInt16(dsCard.Tables[0].Rows[0]["OperationType"]) == -1)
                {
                    return new DURUM(0, 13, "Personel Bilgileri Kaydedildi\r\nFakat Şu Hatadan Dolayı Kart Bilgisi Kaydedilemedi:" +dsCard.Tables[0].Rows[0]["Error"].ToString());
                }

                if (personel.KartId.ToString().Trim() == "")//kart yok
                {
                    DataSet dsAll = null;
                    if (currentCardId != null && currentCardId != "")
                    {
                        sql = @"DELETE FROM ACCESSCONTROL_SHIFTTABLE_PERMISSIONS WHERE CardId='" + currentCardId + @"' and IsSet=0;
                            DELETE FROM REFECTORY_EATTABLE_PERMISSIONS WHERE CardId='" + currentCardId + @"' and IsSet=0;
                            SELECT AC.*,TB.ShiftTableNo FROM ACCESSCONTROL_SHIFTTABLE_PERMISSIONS AC INNER JOIN  ACCESSCONTROL_SHIFTTABLE TB ON AC.AccessControlTableId=TB.ShiftTableId  WHERE AC.CustomerId='" + customerId + @"' AND AC.CardId='" + currentCardId + @"';
                            SELECT AC.*,TB.EatTableNo FROM REFECTORY_EATTABLE_PERMISSIONS AC INNER JOIN  REFECTORY_EATTABLE TB ON AC.RefectoryTableId=TB.EatTableId  WHERE AC.CustomerId='" + customerId + @"' AND AC.CardId='" + currentCardId + @"'";
                        dsAll = helper.ExecuteDataSet(sql);

                        DataRow[] arDtShift = dsAll.Tables[0].Select();
                        DataRow[] arDtEat = dsAll.Tables[1].Select();

                        DeviceMessages msg = GetMessageList(arDtShift, arDtEat, customerId, personel.Adi + " " + personel.Soyadi, currentCardId, currentCardNumber, currentCardEndDate, true);

                        Program.DeviceManager.mMesssageReceive_ReceiveMessage(null, msg);

                    }
                    smartCardEngine.DELETE_SMARTCARD_CUSTOMERCARD(customerId, "");


                }
                else//kart var
                {
                    // Reader messages are sent only if the stored expiry date, card number or
                    // owner name differs from the incoming record. If all three match, the method
                    // just returns the result.
                    if (currentCardEndDate != personel.KartinSonKulTarihi || currentCardNumber != CardId || cardowner != nameSurname)
                    {
                        // accesscontrol silinecek
                        if (currentCardNumber != CardId && currentCardId!=null && currentCardId!="")
                        {
                            // Only rows for the old card that are still unsent (IsSet=0) and
                            // already marked deleted are removed. The SELECT that follows then
                            // loads every permission row still left for the old card.
                            sql = @"DELETE FROM ACCESSCONTROL_SHIFTTABLE_PERMISSIONS WHERE CustomerId='" + customerId + "' AND CardId='" + currentCardId + @"' and IsSet=0 and Deleted=1;
                            DELETE FROM REFECTORY_EATTABLE_PERMISSIONS WHERE CustomerId='" + customerId + "' AND CardId='" + currentCardId + @"' and IsSet=0 and Deleted=1;";
                            helper.ExecuteQuery(sql);

                            sql = @"SELECT AC.*,TB.ShiftTableNo FROM ACCESSCONTROL_SHIFTTABLE_PERMISSIONS AC INNER JOIN  ACCESSCONTROL_SHIFTTABLE TB ON AC.AccessControlTableId=TB.ShiftTableId  WHERE AC.CustomerId='" + customerId + @"' AND AC.CardId='" + currentCardId + @"';
                            SELECT AC.*,TB.EatTableNo FROM REFECTORY_EATTABLE_PERMISSIONS AC INNER JOIN  REFECTORY_EATTABLE TB ON AC.RefectoryTableId=TB.EatTableId  WHERE AC.CustomerId='" + customerId + @"' AND AC.CardId='" + currentCardId + @"'";
                            DataSet dsAll = helper.ExecuteDataSet(sql);

                            DataRow[] arDtShift = dsAll.Tables[0].Select();
                            DataRow[] arDtEat = dsAll.Tables[1].Select();

                             // The first pass sends DelPocket for every loaded row, using the old
                             // card id, number and expiry date. GetMessageList also marks each of
                             // those permissions deleted through the service.
                             DeviceMessages msg = GetMessageList(arDtShift, arDtEat, customerId, personel.Adi + " " + personel.Soyadi, currentCardId, currentCardNumber, currentCardEndDate, true);

                            Program.DeviceManager.mMesssageReceive_ReceiveMessage(null, msg);


                             // The second pass filters the rows loaded before the first pass, not
                             // rows read again from the database. Rows with Active in 0, 2, 3, 4
                             // or 5 and Deleted=0 are sent as AddPocket under the new card id,
                             // number and expiry date.
                             arDtShift = dsAll.Tables[0].Select("Active in (0,2,3,4,5) and Deleted=0","");
                             arDtEat = dsAll.Tables[1].Select("Active in (0,2,3,4,5) and Deleted=0","");

                            msg = GetMessageList(arDtShift, arDtEat, customerId, personel.Adi + " " + personel.Soyadi, cardId, CardId, personel.KartinSonKulTarihi, false);
                            Program.DeviceManager.mMesssageReceive_ReceiveMessage(null, msg);
                        }
                        else
                        {
                            // This branch is reached when the customer had no stored card but the
                            // number changed, for example from -1 to 10597059. Every registered
                            // device then gets an AddPocket with table number 1. Access control
                            // devices get ShiftTableId and all other devices get EatTableId. The
                            // method returns as soon as they are queued.
                            if (currentCardNumber != CardId)
                            {
                                if (currentCardId == null || currentCardId == "")
                                {
                                    DeviceMessages msg = new DeviceMessages();
                                    foreach (BradaZo.QuavaNia.DeviceControl control in Program.DeviceManager.m_DeviceControls.Values)
                                    {
                                        DeviceMessage mDM = GenerateMessage(MessageCommand.AddPocket, control.Settings.DeviceUniqueId, Guid.NewGuid().ToString(), customerId, control.Settings.DeviceType == AppManager.AddIns.DeviceType.AccessControl ? ShiftTableId : EatTableId, cardId, Guid.Empty.ToString(), CardId, 1, personel.Adi + " " + personel.Soyadi, personel.KartinSonKulTarihi, control.Settings.DeviceType);
                                        msg.Add(mDM);
                                    }
                                    Program.DeviceManager.mMesssageReceive_ReceiveMessage(null, msg);
                                    return result;
                                }
                            }

                            // Reaching this query means the card number is unchanged, so only the
                            // expiry date or the name differs. The current card's permissions are
                            // loaded so they can be re-sent with the new values.
                            sql = @"SELECT AC.*,TB.ShiftTableNo FROM ACCESSCONTROL_SHIFTTABLE_PERMISSIONS AC INNER JOIN ACCESSCONTROL_SHIFTTABLE TB ON AC.AccessControlTableId=TB.ShiftTableId  WHERE AC.CustomerId='" + customerId + @"' AND AC.CardId='" + cardId + @"';
                            SELECT AC.*,TB.EatTableNo FROM REFECTORY_EATTABLE_PERMISSIONS AC INNER JOIN REFECTORY_EATTABLE TB ON AC.RefectoryTableId=TB.EatTableId  WHERE AC.CustomerId='" + customerId + @"' AND AC.CardId='" + cardId + @"'";

                            DataSet ds = helper.ExecuteDataSet(sql);

                        
                            DataRow[] dtShift = ds.Tables[0].Select();
                            DataRow[] dtEat = ds.Tables[1].Select();

                            // Only rows with Active in 0, 3, 4 or 5 and Deleted=0 are re-sent as
                            // AddPocket. Status 2, which the card-change path above includes, is
                            // left out here.
                            dtShift = ds.Tables[0].Select("Active in (0,3,4,5) and Deleted=0","");
                            dtEat = ds.Tables[1].Select("Active in (0,3,4,5) and Deleted=0","");

                            DeviceMessages msg2 = GetMessageList(dtShift, dtEat, customerId, personel.Adi + " " + personel.Soyadi, cardId, CardId, personel.KartinSonKulTarihi, false);
                            Program.DeviceManager.mMesssageReceive_ReceiveMessage(null, msg2);
                        }
                    }
                }
                return result;
            }
            catch (SqlException sqlex)
            {
                // The SQL Server error number becomes the DURUM code, so callers can tell database
                // failures apart. Any other exception gives code -1.
                return new DURUM(0, sqlex.Number, "Bilinmeyen Hata");
            }
            catch
            {
                return new DURUM(0, -1, "Sistem Hatası");
            }
        }

        /// <summary>
        /// Credentials are checked outside the try, before any client is built. The identity number
        /// is used untrimmed, so surrounding spaces take part in the match. Codes are 1000 for
        /// credentials, 14 for no matching customer, 15 for a customer with no active card, and 1
        /// for success.
        /// </summary>
        public DURUM YetkiIptalEt(string TCKimlikNo, string Kullanici_Adi, string Sifre)
        {
            if (Kullanici_Adi != Program.Settings.WebUserName || Sifre != Program.Settings.WebPassword)
                return new DURUM(0, 1000, "Kullanıcı Adı Yada Şifre Hatalı!");

            try
            {
                SqlHelper helper = new SqlHelper(CymeRex.Plugins.DatabaseManagement.Setting.SQLConnectionString);

                srvcCustomerManagement.SecurityHeader sHeader = new srvcCustomerManagement.SecurityHeader();
                srvcSmartCardManagement.SecurityHeader sHeader1 = new srvcSmartCardManagement.SecurityHeader();
                srvcAccessManagement.SecurityHeader sHeader2 = new srvcAccessManagement.SecurityHeader();
                srvcRefectoryManagement.SecurityHeader sHeader3 = new srvcRefectoryManagement.SecurityHeader();

                srvcCustomerManagement.CustomerManagement customerEngine = new srvcCustomerManagement.CustomerManagement();
                srvcSmartCardManagement.SmartCardManagement smartCardEngine = new srvcSmartCardManagement.SmartCardManagement();
                srvcAccessManagement.AccessManagement accessEngine = new srvcAccessManagement.AccessManagement();
                srvcRefectoryManagement.RefectoryManagement refectoryEngine = new srvcRefectoryManagement.RefectoryManagement();

                sHeader3.DataBase = sHeader2.DataBase = sHeader1.DataBase = sHeader.DataBase = Program.Settings.DatabaseName;

                customerEngine.SecurityHeaderValue = sHeader;
                smartCardEngine.SecurityHeaderValue = sHeader1;
                accessEngine.SecurityHeaderValue = sHeader2;
                refectoryEngine.SecurityHeaderValue = sHeader3;

                string sql = "SELECT * FROM CUSTOMER_IDENTITYCARD Where TCIdentityId='" + SqlText(TCKimlikNo) + "'";
                DataTable dtTc = helper.ExecuteDataSet(sql).Tables[0];

                string customerId = null;
                string cardId = null;
                string cardowner = null;
                long currentCardNumber = -1;
                DateTime currentCardEndDate = new DateTime();

                if (dtTc.Rows.Count > 0)
                    customerId = dtTc.Rows[0]["CustomerId"].ToString();

                if (customerId == null)
                {
                    return new DURUM(0, 14, "Bu TC Kimlik Numarasına Ait Personel Bulunamadı");
                }

                // The same left-join read as in PersonelBilgiKaydet. A customer with no active
                // card still returns a row, and its empty CardId leads to code 15 below.
                sql = @"SELECT CL.CustomerName,CL.CustomerLastName, CL.EndPermissionDate,SC.CardId,SC.CardNumber FROM CUSTOMER_LIST CL 
                        LEFT JOIN SMARTCARD_CUSTOMERCARDS SCC ON CL.CustomerId=SCC.CustomerId and (SCC.Active=1 and SCC.Deleted=0)
                        LEFT JOIN SMARTCARD_CARDS SC ON SCC.CardId=SC.CardId
                        Where CL.CustomerId='" + customerId + "'";
                DataTable dt = helper.ExecuteDataSet(sql).Tables[0];

                currentCardNumber = ToDec(dt.Rows[0]["CardNumber"]);
                currentCardEndDate = Convert.ToDateTime(dt.Rows[0]["EndPermissionDate"]);
                cardId = dt.Rows[0]["CardId"].ToString();
                cardowner = dt.Rows[0]["CustomerName"].ToString() + " " + dt.Rows[0]["CustomerLastName"].ToString();

                if (cardId != null && cardId != "")
                {
                    // The deletes run first in the batch and return no result set. Tables[0] and
                    // Tables[1] therefore hold only the shift and eat permission rows that remain
                    // after the unsent (IsSet=0) rows are removed.
                    sql = @"DELETE FROM ACCESSCONTROL_SHIFTTABLE_PERMISSIONS WHERE CardId='" + cardId + @"' and IsSet=0;
                            DELETE FROM REFECTORY_EATTABLE_PERMISSIONS WHERE CardId='" + cardId + @"' and IsSet=0;
                            SELECT AC.*,TB.ShiftTableNo FROM ACCESSCONTROL_SHIFTTABLE_PERMISSIONS AC INNER JOIN  ACCESSCONTROL_SHIFTTABLE TB ON AC.AccessControlTableId=TB.ShiftTableId  WHERE AC.CustomerId='" + customerId + @"' AND AC.CardId='" + cardId + @"';
                            SELECT AC.*,TB.EatTableNo FROM REFECTORY_EATTABLE_PERMISSIONS AC INNER JOIN  REFECTORY_EATTABLE TB ON AC.RefectoryTableId=TB.EatTableId  WHERE AC.CustomerId='" + customerId + @"' AND AC.CardId='" + cardId + @"'";
                    DataSet dsAll = helper.ExecuteDataSet(sql);

                    DataRow[] arDtShift = dsAll.Tables[0].Select();
                    DataRow[] arDtEat = dsAll.Tables[1].Select();

                    // Every remaining row is sent as DelPocket with the stored card number, expiry
                    // date and name, and each is marked deleted through the service.
                    DeviceMessages msg = GetMessageList(arDtShift, arDtEat, customerId, cardowner, cardId, currentCardNumber, currentCardEndDate, true);
                    Program.DeviceManager.mMesssageReceive_ReceiveMessage(null, msg);

                }
                else
                {
                    return new DURUM(0, 15, "Bu TC Kimlik Numarasına Ait Personelin Kullandığı Bir Kart Yok");
                }

                return new DURUM( 1, 0, "Yetki İptal Edildi");
            }
            catch (SqlException sqlex)
            {
                return new DURUM( 0, sqlex.Number, "Bilinmeyen Hata");
            
            }
            catch
            {
                return new DURUM( 0, -1, "Sistem Hatası");

            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
        /// "O'Neil" becomes "O''Neil". A null input gives null, which concatenates as an empty
        /// string.
        /// </summary>
        private string SqlText(string value)
        {
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Null, DBNull and any value whose text is empty all map to DBNull.Value, so SqlParameter
        /// sends NULL. Everything else passes through unchanged.
        /// </summary>
        private object ToDbValue(object o)
        {
            if (o == null || o == DBNull.Value || o.ToString() == "")
                return DBNull.Value;
            return o;
        }

        /// <summary>
        /// Reads the value's text as hexadecimal. For example, "1A" gives 26. Text that fails to
        /// parse, including the empty text of a DBNull, gives -1, matching the "no card" value the
        /// callers compare against.
        /// </summary>
        private long ToDec(object val)
        {
            try
            {
                return Convert.ToInt64(val.ToString(), 16);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// For each shift row, then each eat row, the permission is first written through the
        /// matching service with the IsDeleted flag. Then one message is built, addressed to the
        /// row's ReaderId, which is parsed as a Guid. Shift messages come before refectory messages
        /// in the list. The table number is read from ShiftTableNo or EatTableNo as a byte. The
        /// permission write uses the CustomerId argument, while the message carries the row's own
        /// CustomerId.
        /// </summary>
        private DeviceMessages GetMessageList(DataRow[] dtTELROZO, DataRow[] dtYKS, string CustomerId, string NameSurname, string CardId, long CardNumber, DateTime EndOfDate, bool IsDeleted)
        {
            srvcAccessManagement.SecurityHeader sHeader2 = new srvcAccessManagement.SecurityHeader();
            srvcRefectoryManagement.SecurityHeader sHeader3 = new srvcRefectoryManagement.SecurityHeader();

            srvcAccessManagement.AccessManagement accessEngine = new srvcAccessManagement.AccessManagement();
            srvcRefectoryManagement.RefectoryManagement refectoryEngine = new srvcRefectoryManagement.RefectoryManagement();

            // Only the access and refectory headers are needed here. Both point at the same
            // configured database as the callers' clients.
            sHeader3.DataBase = sHeader2.DataBase = Program.Settings.DatabaseName;

            accessEngine.SecurityHeaderValue = sHeader2;
            refectoryEngine.SecurityHeaderValue = sHeader3;

            DeviceMessages msgs = new DeviceMessages();

            foreach (DataRow dr in dtTELROZO)
            {
                accessEngine.SET_ACCESSCONTROL_SHIFTTABLE_PERMISS(dr["AccessControlTableId"].ToString(), dr["ReaderId"].ToString(), CustomerId, CardId, 0, IsDeleted, null, Guid.Empty.ToString(), "");

                DeviceMessage mDM = GenerateMessage(IsDeleted ? MessageCommand.DelPocket : MessageCommand.AddPocket, new Guid(dr["ReaderId"].ToString()), Guid.NewGuid().ToString(), dr["CustomerId"].ToString(), dr["AccessControlTableId"].ToString(), CardId, Guid.Empty.ToString(), CardNumber, Convert.ToByte(dr["ShiftTableNo"]), NameSurname, EndOfDate, AppManager.AddIns.DeviceType.AccessControl);

                msgs.Add(mDM);
            }

            foreach (DataRow dr in dtYKS)
            {
                refectoryEngine.SET_REFECTORY_EATTABLE_PERMISS(dr["RefectoryTableId"].ToString(), dr["ReaderId"].ToString(), CustomerId, CardId, 0, IsDeleted, null, Guid.Empty.ToString(), "");

                DeviceMessage mDM = GenerateMessage(IsDeleted ? MessageCommand.DelPocket : MessageCommand.AddPocket, new Guid(dr["ReaderId"].ToString()), Guid.NewGuid().ToString(), dr["CustomerId"].ToString(), dr["RefectoryTableId"].ToString(), CardId, Guid.Empty.ToString(), CardNumber, Convert.ToByte(dr["EatTableNo"]), NameSurname, EndOfDate, AppManager.AddIns.DeviceType.Refectory);

                msgs.Add(mDM);
            }

            return msgs;
        }

        /// <summary>
        /// Arg1 carries the numeric value of DeviceType as text, and Arg2 the card id. Data holds
        /// the card payload that MessageParse builds from the pocket id, customer, table, card
        /// number, name and expiry date. Each call gets its own MessageParse instance.
        /// </summary>
        private DeviceMessage GenerateMessage(MessageCommand Command, Guid DeviceId, string PocketId, string mPersonalId, string mDeviceTableId, string CardId, string UserId, long mCardNumber, byte mDeviceTableNo, string mNameSurname, DateTime CardExpirationDate, AppManager.AddIns.DeviceType DeviceType)
        {
            MessageParse mgscmd = new MessageParse();
            DeviceMessage deviceMessage = new DeviceMessage(Command, DeviceId);
            deviceMessage.Arg1 = Convert.ToInt32(DeviceType).ToString();
            deviceMessage.Arg2 = CardId;
            deviceMessage.Data = mgscmd.CreateCardMessage(PocketId, mPersonalId, mDeviceTableId, UserId, mCardNumber, mDeviceTableNo, mNameSurname, CardExpirationDate);

            return deviceMessage;
        }
    }
}
