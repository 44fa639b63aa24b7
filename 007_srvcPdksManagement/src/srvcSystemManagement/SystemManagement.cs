/*
 * Exposes SQL Server tables for system databases, working years, users, roles, program groups,
 * module groups, modules and role permissions as SOAP web methods. Every method builds a T-SQL
 * text, binds the caller's values as named SqlParameters and sends both through one SqlHelper.
 * Search methods build an optional filter clause from whichever arguments were supplied. Insert
 * methods let the server create the new key and read it back with a trailing SELECT. Update and
 * delete methods return true once the command has run. BeginTransaction hands out a string token
 * that the caller later passes back to CommitTransaction or RoolBackTranscation.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using CymeRex.Plugins.DatabaseManagement;
namespace srvcSystemManagement
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class SystemManagement : System.Web.Services.WebService
    {
        private string _Url;
        public string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }
        /// <summary>
        /// The one gateway to the database, built when the service instance is created from the
        /// connection string in Setting.SQLConnectionString. No web method here opens a connection
        /// itself, so changing where data lives means changing that setting, except for
        /// SET_SYSTEM_DATABASE, which names its database in the SQL text.
        /// </summary>
        private SqlHelper oData = new SqlHelper(Setting.SQLConnectionString);
        public SystemManagement()
        {
        }
        #region Transaction commands 
        /// <summary>
        /// Returns whatever token the helper issues for a new transaction. That string is the only
        /// link between this call and a later CommitTransaction or RoolBackTranscation, so the
        /// client must keep it and pass it back unchanged.
        /// </summary>
        [WebMethod]
        public string BeginTransaction()
        {
            return oData.BeginTransaction();
        }
        /// <summary>
        /// Finishes the transaction named by the token from BeginTransaction. There is no return
        /// value, so a client learns of a failure only if the helper raises an exception, which
        /// then reaches it as a SOAP fault.
        /// </summary>
        [WebMethod]
        public void CommitTransaction(string TransactionId)
        {
            oData.CommitTransaction(TransactionId);
        }
        /// <summary>
        /// Discards the work of the transaction named by the token from BeginTransaction. The
        /// spelling of the method name is part of the SOAP contract, so clients call it exactly as
        /// written.
        /// </summary>
        [WebMethod]
        public void RoolBackTranscation(string TransactionId)
        {
            oData.RollbackTransaction(TransactionId);
        }
        #endregion

        #region SYSTEM_DATABASES  Table Commands

        /// <summary>
        /// Inserts a row and returns the table's identity value as read right after the insert. The
        /// stored DatabaseName is the caller's text with the identity value current when the VALUES
        /// list is evaluated appended to it. For example, with a last identity of 7 and a step of
        /// 1, "Db" is stored as "Db7" while the method returns 8. So the suffix and the returned id
        /// need not match.
        /// </summary>
        [WebMethod()]
        public int SET_SYSTEM_DATABASE(string DatabaseName, string CompanyName)
        {

            // The leading USE makes both the INSERT and the SELECT run against the database it
            // names, whatever database the connection string opens. The SELECT after the semicolon
            // is what ExecuteScalar returns.
            string cmdText = @"USE [TELROZO_SYSTEM] INSERT INTO [SYSTEM_DATABASES]
                   ([DatabaseName]
                   ,[CompanyName])
             VALUES
                   (@DatabaseName+ cast(IDENT_CURRENT('SYSTEM_DATABASES') as nvarchar(10))
                   ,@CompanyName);SELECT IDENT_CURRENT('SYSTEM_DATABASES')";
            SqlParameter[] parms = new SqlParameter[2];
            parms[0] = new SqlParameter("@DatabaseName", DatabaseName);
            parms[1] = new SqlParameter("@CompanyName", CompanyName);
            // IDENT_CURRENT yields a numeric value, and Convert.ToInt32 turns it into an int. A
            // value beyond the Int32 range would throw an OverflowException here, after the row
            // has already been inserted.
            return Convert.ToInt32(oData.ExecuteScalar(cmdText, parms));
        }
        /// <summary>
        /// Returns every column of every row, with no filter and no ordering. This command has no
        /// USE, so it reads SYSTEM_DATABASES from whatever database the connection string opens.
        /// </summary>
        [WebMethod()]
        public DataSet GET_SYSTEM_DATABASE()
        {

            string cmdText = @"Select * from SYSTEM_DATABASES";
            return oData.ExecuteDataSet(cmdText);
        }
        #endregion

        #region Working Year 
        /// <summary>
        /// Only rows with Deleted=0 are returned. Rows marked deleted stay in the table but are
        /// hidden from callers.
        /// </summary>
        [WebMethod()]
        public DataSet GetWorkingYears()
        {
            string cmdText = "Select * from SYSTEM_WORKINGYEARS Where Deleted=0";
            return oData.ExecuteDataSet(cmdText);
        }
        #endregion

        #region Users and Roles
        /// <summary>
        /// Returns users that are not marked deleted, filtered by any mix of optional arguments. A
        /// string filter applies only when it is neither null nor empty, and is a prefix match, so
        /// "Jo" matches "John". An Object filter applies whenever it is not null. All applied
        /// conditions are joined with AND, and the rows are always sorted by the combined name.
        /// </summary>
        [WebMethod()]
        public DataSet GetUsers(string NameLastName, String UserName, string email, Object StartCreatedDate, Object EndCreatedDate, Object Active)
        {
            string prmtr = "";
            List<SqlParameter> parms = new List<SqlParameter>();

            // The inner SELECT is wrapped as a derived table so that the computed NameLastName
            // alias, the first and last name joined by a space, can be used in the outer WHERE and
            // ORDER BY. A column alias cannot be referenced that way within its own SELECT level.
            string cmdText = @"SELECT * from (SELECT 
                      [UserId]
                      ,[Name]+' '+[LastName] as [NameLastName]
                      ,[CompanyId]
                      ,[RegionId]
                      ,[ProjectId]
                      ,[UserName]
                      ,[Password]
                      ,[Picture]
                      ,[Name]
                      ,[LastName]
                      ,[Email]
                      ,[Description]
                      ,[CreatedDate]
                      ,[ModifiedDate]
                      ,[CreatedUserId]
                      ,[Active]
                      ,[Deleted]
                  FROM [SYSTEM_USERS]) as SYSTEM_USERS Where Deleted=0";

            // Using & instead of && evaluates both sides, but comparing a null string with "" does
            // not throw, so the block runs only for a non-null, non-empty value. Each clause ends
            // in " AND " so the next one can follow directly, and the trailing joiner is cut off
            // later.
            if ((NameLastName != null) & (NameLastName !=""))
            {
                prmtr = prmtr + " namelastname like @NameLastName + '%' AND ";
                parms.Add(new SqlParameter("@NameLastName", NameLastName));
            }
            if ((UserName != null) & (UserName != ""))
            {
                prmtr = prmtr + " UserName like @UserName + '%' AND ";
                parms.Add(new SqlParameter("@UserName", UserName));
            }
            if ((email != null) &(email != ""))
            {
                prmtr = prmtr + " Email like @Email + '%' AND ";
                parms.Add(new SqlParameter("@Email", email));
            }
            // Active arrives as an Object and is converted to a 16-bit integer, so true becomes 1
            // and false becomes 0. A value that Convert.ToInt16 cannot handle throws before any
            // SQL runs.
            if ((Active != null) )
            {
                prmtr = prmtr + " Active =@Active AND ";
                parms.Add(new SqlParameter("@Active", Convert.ToInt16(Active)));
            }
            // Both date bounds are inclusive and come through Convert.ToDateTime. A DateTime
            // passes through unchanged, a string is parsed using the server's culture, and input
            // that cannot be parsed throws before the query runs.
            if (StartCreatedDate != null)
            {
                prmtr = prmtr + " CreatedDate>=@StartCreatedDate AND ";
                parms.Add(new SqlParameter("@StartCreatedDate", Convert.ToDateTime(StartCreatedDate)));
            }
            if (EndCreatedDate != null)
            {
                prmtr = prmtr + " CreatedDate<=@EndCreatedDate AND ";
                parms.Add(new SqlParameter("@EndCreatedDate", Convert.ToDateTime(EndCreatedDate)));

            }
            // Length-4 removes "AND " and leaves the space before it. With only UserName="ad",
            // prmtr is " UserName like @UserName + '%' AND ", which is trimmed to " UserName like
            // @UserName + '%' " and appended after " And ", giving "... Where Deleted=0 And
            // UserName like @UserName + '%'  Order By NameLastName".
            if ((prmtr != ""))
            {
                cmdText = cmdText + " And " + prmtr.Substring(0, (prmtr.Length - 4)) + " Order By NameLastName ";
            }
            else
            {
                // prmtr is empty on this branch, so only the ordering is added, and
                // parms.ToArray() passes an empty parameter array.
                cmdText = cmdText + prmtr + " Order By NameLastName ";
            }

            return oData.ExecuteDataSet(cmdText, parms.ToArray());
        }
        /// <summary>
        /// The new UserId GUID is made by newid() inside the batch and returned by the final
        /// SELECT, so the caller never supplies it. ExecuteScalar's result is turned into a string
        /// with ToString. The SqlParameter type for Picture is inferred from whatever object is
        /// passed. A .NET null left in any parameter is treated by SqlClient as a parameter that
        /// was not supplied, not as SQL NULL.
        /// </summary>
        [WebMethod()]
        public string AddNewUser(string CompanyId, string RegionId, string ProjectId, string UserName, string Password, string Name, string LastName, Object Picture, String Email, string CreatedUserId, bool Active)
        {
            string cmdText = @"
                        DECLARE @UserID uniqueidentifier
                        SET @UserID=newid();
                        INSERT INTO SYSTEM_USERS
                       ([UserId]
                       ,[CompanyId]
                       ,[RegionId]
                       ,[ProjectId]
                       ,[UserName]
                       ,[Password]
                       ,[Name]
                       ,[LastName]
                       ,[Picture]
                       ,[Email]
                       ,[CreatedUserId]
                       ,[Active])
                 VALUES
                       (@UserID
                       ,@CompanyId
                       ,@RegionId
                       ,@ProjectId
                       ,@UserName
                       ,@Password
                       ,@Name
                       ,@LastName
                       ,@Picture
                       ,@Email
                       ,@CreatedUserId
                       ,@Active)
                Select @UserID;";
            // @UserID is declared inside the SQL batch, so it is not in this array. The order of
            // the array entries does not matter, because the SQL binds parameters by name.
            SqlParameter[] parms = new SqlParameter[11];
            parms[0] = new SqlParameter("@CompanyId", CompanyId);
            parms[1] = new SqlParameter("@RegionId", RegionId);
            parms[2] = new SqlParameter("@ProjectId", ProjectId);
            parms[3] = new SqlParameter("@UserName", UserName);
            parms[4] = new SqlParameter("@Password", Password);
            parms[5] = new SqlParameter("@Name", Name);
            parms[6] = new SqlParameter("@LastName", LastName);
            parms[7] = new SqlParameter("@Picture", Picture);
            parms[8] = new SqlParameter("@Email", Email);
            parms[9] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parms[10] = new SqlParameter("@Active", Active);
            return oData.ExecuteScalar(cmdText,parms).ToString();
        }
        /// <summary>
        /// Overwrites every listed column of the matching user, including Password, Picture and
        /// CreatedUserId, so the caller must resend the current values of any fields it does not
        /// mean to change. ModifiedDate is set by the server clock. The affected row count is not
        /// checked, so an unknown UserID still returns true.
        /// </summary>
        [WebMethod()]
        public bool UpdateUser(string UserID, string CompanyId, string RegionId, string ProjectId, string UserName, string Password, string Name, string LastName, Object Picture, String Email, string CreatedUserId, bool Active)
        {
            string cmdText = @"UPDATE [SYSTEM_USERS]
                           SET 
                               [CompanyId] = @CompanyId
                              ,[RegionId] = @RegionId
                              ,[ProjectId] = @ProjectId
                              ,[UserName] = @UserName
                              ,[Password] = @Password
                              ,[Picture] = @Picture
                              ,[Name] = @Name
                              ,[LastName] = @LastName
                              ,[Email] = @Email
                              ,[CreatedUserId] = @CreatedUserId
                              ,[ModifiedDate] = GetDate()
                              ,[Active] = @Active
                            WHERE UserID=@UserID";
            SqlParameter[] parms = new SqlParameter[12];
            parms[0] = new SqlParameter("@CompanyId", CompanyId);
            parms[1] = new SqlParameter("@RegionId", RegionId);
            parms[2] = new SqlParameter("@ProjectId", ProjectId);
            parms[3] = new SqlParameter("@UserName", UserName);
            parms[4] = new SqlParameter("@Password", Password);
            parms[5] = new SqlParameter("@Name", Name);
            parms[6] = new SqlParameter("@LastName", LastName);
            parms[7] = new SqlParameter("@Picture", Picture);
            parms[8] = new SqlParameter("@Email", Email);
            parms[9] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parms[10] = new SqlParameter("@Active", Active);
            parms[11] = new SqlParameter("@UserID", UserID);
            oData.ExecuteQuery(cmdText,parms);
            return true;
        }
        /// <summary>
        /// Removes the row outright, unlike the reads above, which only hide rows whose Deleted
        /// flag is set. True is returned whether or not a row matched.
        /// </summary>
        [WebMethod()]
        public bool DeleteUser(string UserID)
        {
            string cmdText = @"DELETE FROM [SYSTEM_USERS]
                           WHERE UserID=@UserID";
            SqlParameter[] parms = new SqlParameter[1];
            parms[0] = new SqlParameter("@UserID", UserID);
            oData.ExecuteQuery(cmdText,parms);
            return true;
        }

        /// <summary>
        /// Delegates to the SP_GetUsersRoles stored procedure. A null Active is replaced with
        /// DBNull.Value because SqlClient treats a parameter whose value is a .NET null as not
        /// supplied. DBNull sends SQL NULL, which the procedure receives as no Active filter.
        /// </summary>
        [WebMethod()]
        public DataSet GetUserRoles(string UserID, Object Active)
        {
            string cmdText = @"EXEC	SP_GetUsersRoles @UserID,@Active";
            SqlParameter[] parms = new SqlParameter[2];
            parms[0] = new SqlParameter("@UserID", UserID);
            if ((Active == null))
            {
                Active = System.DBNull.Value;
            }
            parms[1] = new SqlParameter("@Active", Active);
            return oData.ExecuteDataSet(cmdText,parms);
        }
        /// <summary>
        /// Links a user to a role within a company, region and project scope. The batch generates
        /// the UserRolesId GUID with newid() and returns it as a string. Nothing here prevents a
        /// second link for the same user and role.
        /// </summary>
        [WebMethod()]
        public string AddNewUserRole(string UserId, string RoleId, string CompanyId, string RegionId, string ProjectId, string CreatedUserId, bool Active)
        {
            string cmdText = @"DECLARE @UserRolesId uniqueidentifier
                        SET @UserRolesId=newid();
                        INSERT INTO [SYSTEM_USERS_ROLES]
                                   ([UserRolesId]
                                   ,[UserId]
                                   ,[RoleId]
                                   ,[CompanyId]
                                   ,[RegionId]
                                   ,[ProjectId]
                                   ,[CreatedUserId]
                                   ,[Active])
                             VALUES
                                   (
                                   @UserRolesId
                                   ,@UserId
                                   ,@RoleId
                                   ,@CompanyId
                                   ,@RegionId
                                   ,@ProjectId
                                   ,@CreatedUserId
                                   ,@Active);
                            SELECT @UserRolesId";
            SqlParameter[] parms = new SqlParameter[7];
            parms[0] = new SqlParameter("@UserId", UserId);
            parms[1] = new SqlParameter("@RoleId", RoleId);
            parms[2] = new SqlParameter("@CompanyId", CompanyId);
            parms[3] = new SqlParameter("@RegionId", RegionId);
            parms[4] = new SqlParameter("@ProjectId", ProjectId);
            parms[5] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parms[6] = new SqlParameter("@Active", Active);
            return oData.ExecuteScalar(cmdText, parms).ToString();
        }
        /// <summary>
        /// Rows are matched on both UserId and RoleId, and RoleId is also set to that same value.
        /// So this call changes only the scope columns, CreatedUserId, Active and ModifiedDate of
        /// an existing link, and cannot move the link to another role. True is returned even when
        /// no row matches.
        /// </summary>
        [WebMethod()]
        public bool UpdateUserRoles(string UserId, string RoleId, string CompanyId, string RegionId, string ProjectId, string CreatedUserId, bool Active)
        {
            string cmdText = @"UPDATE [SYSTEM_USERS_ROLES]
                            SET 
                                 [RoleId] = @RoleId
                                ,[CompanyId] = @CompanyId
                                ,[RegionId] = @RegionId
                                ,[ProjectId] = @ProjectId
                                ,[CreatedUserId] = @CreatedUserId
                                ,[Active] = @Active
                                ,[ModifiedDate] = GetDate()
                            WHERE [UserId]=@UserId AND RoleId=@RoleId";
            SqlParameter[] parms = new SqlParameter[7];
            parms[0] = new SqlParameter("@UserId", UserId);
            parms[1] = new SqlParameter("@RoleId", RoleId);
            parms[2] = new SqlParameter("@CompanyId", CompanyId);
            parms[3] = new SqlParameter("@RegionId", RegionId);
            parms[4] = new SqlParameter("@ProjectId", ProjectId);
            parms[5] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parms[6] = new SqlParameter("@Active", Active);
            oData.ExecuteQuery(cmdText, parms);
            return true;
        }

        /// <summary>
        /// Lists roles not marked deleted. Prefix filters apply to RoleName and Description, and
        /// exact or inclusive-range filters apply to Active and CreatedDate. Results are always
        /// sorted by RoleName.
        /// </summary>
        [WebMethod()]
        public DataSet GetRoles(string RoleName, string Description, Object StartCreatedDate, Object EndCreatedDate, Object Active)
        {
            string prmtr = "";
            List<SqlParameter> parms = new List<SqlParameter>();

            string cmdText = @"SELECT [RoleId]
                          ,[RoleName]
                          ,[Description]
                          ,[CreatedDate]
                          ,[CreatedUserId]
                          ,[Active]
                      FROM [SYSTEM_USERROLES] where Deleted=0 ";

            if (RoleName != null & RoleName != "")
            {
                prmtr = prmtr + " RoleName like @RoleName + '%' AND ";
                parms.Add(new SqlParameter("@RoleName", RoleName));
            }
            if (Description != null & Description != "")
            {
                prmtr = prmtr + " Description like @Description + '%' AND ";
                parms.Add(new SqlParameter("@Description", Description));
            }
            if (Active != null)
            {
                prmtr = prmtr + " Active=@Active AND ";
                parms.Add(new SqlParameter("@Active", Convert.ToInt16(Active)));
            }
            if (StartCreatedDate != null)
            {
                prmtr = prmtr + " CreatedDate>=@StartCreatedDate AND ";
                parms.Add(new SqlParameter("@StartCreatedDate", Convert.ToDateTime(StartCreatedDate)));
            }
            if (EndCreatedDate != null)
            {
                prmtr = prmtr + " CreatedDate<=@EndCreatedDate AND ";
                parms.Add(new SqlParameter("@EndCreatedDate", Convert.ToDateTime(EndCreatedDate)));

            }
            if ((prmtr != ""))
            {
                // The base text already ends in "where Deleted=0 ", so extra conditions are joined
                // with " AND ". For example, with only Active=true, prmtr " Active=@Active AND "
                // is trimmed to " Active=@Active " and @Active is sent as 1.
                cmdText = cmdText + " AND " + prmtr.Substring(0, (prmtr.Length - 4)) + " Order By RoleName";
            }
            else
            {
                cmdText = cmdText + " Order By RoleName";
            }

            return oData.ExecuteDataSet(cmdText, parms.ToArray());
        }
        /// <summary>
        /// Creates a role with a server-generated RoleID GUID and returns it as a string.
        /// Description and CreatedUserId are bound as given.
        /// </summary>
        [WebMethod()]
        public string AddNewRole(string RoleName, string Description, string CreatedUserId, bool Active)
        {
            string cmdText = @"DECLARE @RoleID uniqueidentifier
                       SET @RoleID=newid();
                       INSERT INTO [SYSTEM_USERROLES]
                               ([RoleId]
                               ,[RoleName]
                               ,[Description]
                               ,[CreatedUserId]
                               ,[Active])
                         VALUES
                               (@RoleID
                               ,@RoleName
                               ,@Description
                               ,@CreatedUserId
                               ,@Active);
                        SELECT @RoleID";
            SqlParameter[] parms = new SqlParameter[4];
            parms[0] = new SqlParameter("@RoleName", RoleName);
            parms[1] = new SqlParameter("@Description", Description);
            parms[2] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parms[3] = new SqlParameter("@Active", Active);

            try
            {
                string returnValue = oData.ExecuteScalar(cmdText, parms).ToString();
                return returnValue;
            }
            catch (Exception objErr)
            {
                throw objErr;
            }

        }
        /// <summary>
        /// Replaces the name, description, creator and active flag of the role whose RoleId
        /// matches, and stamps ModifiedDate with the server time. It always returns true once
        /// ExecuteQuery returns.
        /// </summary>
        [WebMethod()]
        public bool UpdateRole(string RoleID, string RoleName, string Description, string CreatedUserId, bool Active)
        {

            string cmdText = @"UPDATE [SYSTEM_USERROLES]
                       SET [RoleName] = @RoleName
                          ,[Description] = @Description
                          ,[CreatedUserId] = @CreatedUserId
                          ,[ModifiedDate] = GetDate()
                          ,[Active] = @Active
                     WHERE RoleId=@RoleID";

            SqlParameter[] parms = new SqlParameter[5];
            parms[0] = new SqlParameter("@RoleName", RoleName);
            parms[1] = new SqlParameter("@Description", Description);
            parms[2] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parms[3] = new SqlParameter("@Active", Active);
            parms[4] = new SqlParameter("@RoleID", RoleID);
            oData.ExecuteQuery(cmdText,parms);
            return true;

        }
        /// <summary>
        /// Physically deletes the role row rather than setting its Deleted flag. Links to it in
        /// other tables are not touched by this command.
        /// </summary>
        [WebMethod()]
        public bool DeleteRole(string RoleID)
        {

            string cmdText = @"DELETE FROM  [SYSTEM_USERROLES]
                       WHERE RoleId=@RoleID";
            SqlParameter[] parms = new SqlParameter[1];
            parms[0] = new SqlParameter("@RoleID", RoleID);

            oData.ExecuteQuery(cmdText, parms);
            return true;
        }
        #endregion

        #region SYSTEM_PROGRAMGROUPS Table Commands
        /// <summary>
        /// Lists program groups not marked deleted, with an optional prefix match on
        /// ProgramGroupName and optional Active and CreatedDate filters. Rows are sorted by the
        /// integer OrderBy column that callers set when adding or updating a group.
        /// </summary>
        [WebMethod()]
        public DataSet GetProgramGroups(string GroupName, Object StartCreatedDate, Object EndCreatedDate, Object Active)
        {
            string prmtr = "";
            List<SqlParameter> parms = new List<SqlParameter>();

            string cmdText = @"SELECT [ProgramGroupId]
                              ,[CompanyId]
                              ,[RegionId]
                              ,[ProjectId]
                              ,[ProgramGroupName]
                              ,[Description]
                              ,[Active]
                              ,[OrderBy]
                              ,[CreatedDate]
                              ,[CreatedUserId]
                          FROM [SYSTEM_PROGRAMGROUPS] Where Deleted=0";
            if (GroupName != null & GroupName != "")
            {
                prmtr = prmtr + " ProgramGroupName like @GroupName + '%' AND ";
                parms.Add(new SqlParameter("@GroupName", GroupName));
            }
            if (Active != null)
            {
                prmtr = prmtr + " Active=@Active AND ";
                parms.Add(new SqlParameter("@Active", Convert.ToInt16(Active)));
            }
            if (StartCreatedDate != null)
            {
                prmtr = prmtr + " CreatedDate>=@StartCreatedDate AND ";
                parms.Add(new SqlParameter("@StartCreatedDate", Convert.ToDateTime(StartCreatedDate)));
            }
            if (EndCreatedDate != null)
            {
                prmtr = prmtr + " CreatedDate<=@EndCreatedDate AND ";
                parms.Add(new SqlParameter("@EndCreatedDate", Convert.ToDateTime(EndCreatedDate)));

            }
            if ((prmtr != ""))
            {
                // Same trimming as the other search methods: the last "AND " is cut off and the
                // rest follows " And " after the Deleted=0 test.
                cmdText = cmdText + " And " + prmtr.Substring(0, (prmtr.Length - 4)) + " Order By OrderBy";
            }
            else
            {
                cmdText = cmdText + " Order By OrderBy";
            }

            return oData.ExecuteDataSet(cmdText, parms.ToArray());
        }
        /// <summary>
        /// Inserts a program group under a new server-generated GUID and returns that GUID as a
        /// string. The OrderBy argument becomes the sort position used by GetProgramGroups.
        /// </summary>
        [WebMethod()]
        public string AddProgramGroup(string CompanyId, string RegionId, string ProjectId, string GroupName, string Description, int OrderBy, string CreatedUserId, bool Active)
        {
            string cmdText = @"DECLARE @ProgramGroupId uniqueidentifier
                       SET @ProgramGroupId=newid();
                       INSERT INTO  [SYSTEM_PROGRAMGROUPS]
                                   ([ProgramGroupId]
                                   ,[CompanyId]
                                   ,[RegionId]
                                   ,[ProjectId]
                                   ,[ProgramGroupName]
                                   ,[Description]
                                   ,[Active]
                                   ,[OrderBy]
                                   ,[CreatedUserId])
                             VALUES
                                   (@ProgramGroupId
                                   ,@CompanyId
                                   ,@RegionId
                                   ,@ProjectId
                                   ,@GroupName
                                   ,@Description
                                   ,@Active
                                   ,@OrderBy
                                   ,@CreatedUserId);
                            SELECT @ProgramGroupId";

            SqlParameter[] parms = new SqlParameter[8];
            parms[0] = new SqlParameter("@CompanyId", CompanyId);
            parms[1] = new SqlParameter("@RegionId", RegionId);
            parms[2] = new SqlParameter("@ProjectId", ProjectId);
            parms[3] = new SqlParameter("@GroupName", GroupName);
            parms[4] = new SqlParameter("@Description", Description);
            parms[5] = new SqlParameter("@Active", Active);
            parms[6] = new SqlParameter("@OrderBy", OrderBy);
            parms[7] = new SqlParameter("@CreatedUserId", CreatedUserId);
            return oData.ExecuteScalar(cmdText,parms).ToString();
        }
        /// <summary>
        /// Rewrites every descriptive column of the program group matching ProgramGroupId,
        /// including its OrderBy position, and sets ModifiedDate on the server. It always returns
        /// true after the command.
        /// </summary>
        [WebMethod()]
        public bool UpdateProgramGroup(string ProgramGroupId, string CompanyId, string RegionId, string ProjectId, string GroupName, string Description, int OrderBy, string CreatedUserId, bool Active)
        {
            string cmdText = @"UPDATE [SYSTEM_PROGRAMGROUPS]
                       SET [CompanyId] = @CompanyId
                          ,[RegionId] = @RegionId
                          ,[ProjectId] = @ProjectId
                          ,[ProgramGroupName] = @GroupName
                          ,[Description] = @Description
                          ,[ModifiedDate] = GetDate()
                          ,[Active] = @Active
                          ,[OrderBy] = @OrderBy
                          ,[CreatedUserId] = @CreatedUserId
                     WHERE ProgramGroupId=@ProgramGroupId";
            SqlParameter[] parms = new SqlParameter[9];
            parms[0] = new SqlParameter("@CompanyId", CompanyId);
            parms[1] = new SqlParameter("@RegionId", RegionId);
            parms[2] = new SqlParameter("@ProjectId", ProjectId);
            parms[3] = new SqlParameter("@GroupName", GroupName);
            parms[4] = new SqlParameter("@Description", Description);
            parms[5] = new SqlParameter("@Active", Active);
            parms[6] = new SqlParameter("@OrderBy", OrderBy);
            parms[7] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parms[8] = new SqlParameter("@ProgramGroupId", ProgramGroupId);
            oData.ExecuteQuery(cmdText,parms);
            return true;
        }
        /// <summary>
        /// Removes the program group row outright. Module groups that reference it through
        /// ProgramGroupId are not changed by this command.
        /// </summary>
        [WebMethod()]
        public bool DeleteProgramGroup(string ProgramGroupId)
        {
            string cmdText = @"DELETE FROM [SYSTEM_PROGRAMGROUPS]
                       WHERE ProgramGroupId=@ProgramGroupId";
            SqlParameter[] parms = new SqlParameter[1];
            parms[0] = new SqlParameter("@ProgramGroupId", ProgramGroupId);
            oData.ExecuteQuery(cmdText, parms);
            return true;
        }
        #endregion
        #region SYSTEM_MODULEGROUPS Table Commands
        /// <summary>
        /// Lists module groups not marked deleted, with an optional prefix match on GroupName and
        /// optional Active and CreatedDate filters, sorted by OrderBy. The rows carry
        /// ProgramGroupId, so the caller can nest each module group under its program group.
        /// </summary>
        [WebMethod()]
        public DataSet GetModuleGroups(string GroupName, Object StartCreatedDate, Object EndCreatedDate, Object Active)
        {
            string prmtr = "";
            List<SqlParameter> parms = new List<SqlParameter>();

            string cmdText = @"SELECT [ModuleGroupId]
                              ,[CompanyId]
                              ,[ProgramGroupId]
                              ,[RegionId]
                              ,[ProjectId]
                              ,[GroupName]
                              ,[Description]
                              ,[Active]
                              ,[OrderBy]
                              ,[CreatedDate]
                              ,[CreatedUserId]
                          FROM [SYSTEM_MODULEGROUPS] Where Deleted=0";
            if (GroupName != null & GroupName != "")
            {
                prmtr = prmtr + " GroupName like @GroupName + '%' AND ";
                parms.Add(new SqlParameter("@GroupName", GroupName));
            }
            if (Active != null)
            {
                prmtr = prmtr + " Active=@Active AND ";
                parms.Add(new SqlParameter("@Active", Convert.ToInt16(Active)));
            }
            if (StartCreatedDate != null)
            {
                prmtr += " CreatedDate>=@StartCreatedDate AND ";
                parms.Add(new SqlParameter("@StartCreatedDate", Convert.ToDateTime(StartCreatedDate)));
            }
            if (EndCreatedDate != null)
            {
                prmtr = prmtr + " CreatedDate<=@EndCreatedDate AND ";
                parms.Add(new SqlParameter("@EndCreatedDate", Convert.ToDateTime(EndCreatedDate)));

            }
            if ((prmtr != ""))
            {
                cmdText = cmdText + " And " + prmtr.Substring(0, (prmtr.Length - 4)) + " Order By OrderBy";
            }
            else
            {
                cmdText = cmdText + " Order By OrderBy";
            }

            return oData.ExecuteDataSet(cmdText, parms.ToArray());
        }
        /// <summary>
        /// Creates a module group under a new server-generated GUID, tied to a program group
        /// through ProgramGroupId, and returns the new id as a string.
        /// </summary>
        [WebMethod()]
        public string AddModuleGroup(string CompanyId, string RegionId, string ProjectId, string GroupName, string ProgramGroupId, string Description, int OrderBy, string CreatedUserId, bool Active)
        {
            string cmdText = @"DECLARE @ModuleGroupId uniqueidentifier
                       SET @ModuleGroupId=newid();
                       INSERT INTO  [SYSTEM_ModuleGROUPS]
                                   ([ModuleGroupId]
                                   ,[CompanyId]
                                   ,[RegionId]
                                   ,[ProjectId]
                                   ,[GroupName]
                                   ,[ProgramGroupId]
                                   ,[Description]
                                   ,[Active]
                                   ,[OrderBy]
                                   ,[CreatedUserId])
                             VALUES
                                   (@ModuleGroupId
                                   ,@CompanyId
                                   ,@RegionId
                                   ,@ProjectId
                                   ,@GroupName
                                   ,@ProgramGroupId
                                   ,@Description
                                   ,@Active
                                   ,@OrderBy
                                   ,@CreatedUserId);
                            SELECT @ModuleGroupId";

            SqlParameter[] parms = new SqlParameter[9];
            parms[0] = new SqlParameter("@CompanyId", CompanyId);
            parms[1] = new SqlParameter("@RegionId", RegionId);
            parms[2] = new SqlParameter("@ProjectId", ProjectId);
            parms[3] = new SqlParameter("@GroupName", GroupName);
            parms[4] = new SqlParameter("@ProgramGroupId", ProgramGroupId);
            parms[5] = new SqlParameter("@Description", Description);
            parms[6] = new SqlParameter("@Active", Active);
            parms[7] = new SqlParameter("@OrderBy", OrderBy);
            parms[8] = new SqlParameter("@CreatedUserId", CreatedUserId);
            return oData.ExecuteScalar(cmdText, parms).ToString();
        }
        /// <summary>
        /// Rewrites all columns of the module group matching ModuleGroupId, including its parent
        /// ProgramGroupId, so this call can also move a group under another program group.
        /// </summary>
        [WebMethod()]
        public bool UpdateModuleGroup(string ModuleGroupId, string CompanyId, string RegionId, string ProjectId, string GroupName, string ProgramGroupId, string Description, int OrderBy, string CreatedUserId, bool Active)
        {
            string cmdText = @"UPDATE [SYSTEM_MODULEGROUPS]
                       SET [CompanyId] = @CompanyId
                          ,[RegionId] = @RegionId
                          ,[ProjectId] = @ProjectId
                          ,[GroupName] = @GroupName
                          ,[ProgramGroupId] = @ProgramGroupId
                          ,[Description] = @Description
                          ,[ModifiedDate] = GetDate()
                          ,[Active] = @Active
                          ,[OrderBy] = @OrderBy
                          ,[CreatedUserId] = @CreatedUserId
                     WHERE ModuleGroupId=@ModuleGroupId";
            SqlParameter[] parms = new SqlParameter[10];
            parms[0] = new SqlParameter("@CompanyId", CompanyId);
            parms[1] = new SqlParameter("@RegionId", RegionId);
            parms[2] = new SqlParameter("@ProjectId", ProjectId);
            parms[3] = new SqlParameter("@GroupName", GroupName);
            parms[4] = new SqlParameter("@ProgramGroupId", ProgramGroupId);
            parms[5] = new SqlParameter("@Description", Description);
            parms[6] = new SqlParameter("@Active", Active);
            parms[7] = new SqlParameter("@OrderBy", OrderBy);
            parms[8] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parms[9] = new SqlParameter("@ModuleGroupId", ModuleGroupId);
            oData.ExecuteQuery(cmdText, parms);
            return true;
        }
        /// <summary>
        /// Removes the module group row outright and returns true whether or not a row matched.
        /// </summary>
        [WebMethod()]
        public bool DeleteModuleGroup(string ModuleGroupId)
        {
            string cmdText = @"DELETE  FROM [SYSTEM_MODULEGROUPS]
                       WHERE ModuleGroupId=@ModuleGroupId";
            SqlParameter[] parms = new SqlParameter[1];
            parms[0] = new SqlParameter("@ModuleGroupId", ModuleGroupId);
            oData.ExecuteQuery(cmdText, parms);
            return true;
        }
        #endregion

        #region SYSTEM_MODULES Table Commands
        /// <summary>
        /// Reads modules together with their module group name. InstanceId and ModuleGroupId are
        /// exact-match filters, ModuleName is a prefix match, and Active and CreatedDate filter as
        /// in the other searches. Results are sorted by ModuleGroupName and then ModuleName.
        /// </summary>
        [WebMethod()]
        public DataSet GetModules(string InstanceId, string ModuleName, string ModuleGroupId, Object StartCreatedDate, Object EndCreatedDate, Object Active)
        {
            string prmtr = "";
            List<SqlParameter> parms = new List<SqlParameter>();

            string cmdText = @"SELECT [ModuleId]
                              ,[ModuleGroupId]
                              ,[InstanceId]
                              ,[ModuleName]
                              ,[Assembly]
                              ,[Type]
                              ,[ModuleType]
                              ,[Description]
                              ,[OrderBy]
                              ,[CreatedDate]
                              ,[ModifiedDate]
                              ,[CreatedUserId]
                              ,[Active]
                              ,[ModuleGroupName]
                          FROM [V_SYSTEM_MODULES]";

            if (InstanceId != null & InstanceId != "")
            {
                prmtr = prmtr + " InstanceId =@InstanceId AND ";
                parms.Add(new SqlParameter("@InstanceId", InstanceId));
            }
            if (ModuleName != null & ModuleName != "")
            {
                prmtr = prmtr + " NodeName like @ModuleName + '%' AND ";
                parms.Add(new SqlParameter("@ModuleName", ModuleName));
            }
            if (ModuleGroupId != null & ModuleGroupId != "")
            {

                prmtr = prmtr + " ModuleGroupId=@ModuleGroupId AND ";
                parms.Add(new SqlParameter("@ModuleGroupId", ModuleGroupId));
            }
            if (StartCreatedDate != null)
            {
                prmtr = prmtr + " CreatedDate>=@StartCreatedDate AND ";
                parms.Add(new SqlParameter("@StartCreatedDate", Convert.ToDateTime(StartCreatedDate)));
            }

            // Conditions are appended in the order of these if blocks. The order does not affect
            // the result, because every condition is joined with AND.
            if (Active != null)
            {
                prmtr = prmtr + " Active=@Active AND " ;
                parms.Add(new SqlParameter("@Active", Convert.ToInt16(Active)));
            }

            if (EndCreatedDate != null)
            {
                prmtr = prmtr + " CreatedDate<=@EndCreatedDate AND ";
                parms.Add(new SqlParameter("@EndCreatedDate", Convert.ToDateTime(EndCreatedDate)));

            }
            // The base SELECT has no WHERE of its own, so the trimmed conditions are introduced
            // with " WHERE ". With no filters the query is just the SELECT plus the ORDER BY
            // below.
            if ((prmtr != ""))
            {
                cmdText = cmdText + " WHERE " + prmtr.Substring(0, (prmtr.Length - 4));
            }
            // The ORDER BY is appended on both paths, after any WHERE, so the sort applies whether
            // or not filters were given.
            cmdText += @" ORDER BY ModuleGroupName, ModuleName";
            try
            {
                return oData.ExecuteDataSet(cmdText, parms.ToArray());
            }
            catch (Exception objErr)
            {
                throw objErr;
            }
        }
        /// <summary>
        /// Creates a module record with a server-generated ModuleId GUID and returns that id as a
        /// string. Assembly, Type and the integer ModuleType are stored as given.
        /// </summary>
        [WebMethod()]
        public string AddNewModule(string ModuleGroupId, string InstanceId, string ModuleName, string Assembly, string Type, int ModuleType, string Description, int OrderBy, string CreatedUserId, bool Active)
        {
            string cmdText = @"DECLARE @ModuleId uniqueidentifier
                       SET @ModuleId=newid();
                       INSERT INTO  [V_SYSTEM_MODULES]
                                   ([ModuleId]
                                   ,[ModuleGroupId]
                                   ,[InstanceId]
                                   ,[ModuleName]
                                   ,[Assembly]
                                   ,[Type]
                                   ,[ModuleType]
                                   ,[Description]
                                   ,[OrderBy]
                                   ,[CreatedUserId]
                                   ,[Active])
                             VALUES
                                   (@ModuleId
                                   ,@ModuleGroupId
                                   ,@InstanceId
                                   ,@ModuleName
                                   ,@Assembly
                                   ,@Type
                                   ,@ModuleType
                                   ,@Description
                                   ,@OrderBy
                                   ,@CreatedUserId
                                   ,@Active);
                             SELECT @ModuleId";

            SqlParameter[] parms = new SqlParameter[10];
            parms[0] = new SqlParameter("@ModuleGroupId", ModuleGroupId);
            parms[1] = new SqlParameter("@InstanceId", InstanceId);
            parms[2] = new SqlParameter("@ModuleName", ModuleName);
            parms[3] = new SqlParameter("@Assembly", Assembly);
            parms[4] = new SqlParameter("@Type", Type);
            parms[5] = new SqlParameter("@ModuleType", ModuleType);
            parms[6] = new SqlParameter("@Description", Description);
            parms[7] = new SqlParameter("@OrderBy", OrderBy);
            parms[8] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parms[9] = new SqlParameter("@Active", Active);
            return oData.ExecuteScalar(cmdText, parms).ToString();

        }
        /// <summary>
        /// Rewrites every column of the module matching ModuleId, including the module group it
        /// belongs to, and sets ModifiedDate on the server. It always returns true after the
        /// command.
        /// </summary>
        [WebMethod()]
        public bool UpdateModule(string ModuleId, string ModuleGroupId, string InstanceId, string ModuleName, string Assembly ,string Type, int ModuleType, string Description, int OrderBy, string CreatedUserId, bool Active)
        {
            string cmdText = @"UPDATE [SYSTEM_MODULES]
                       SET [ModuleGroupId] = @ModuleGroupId
                          ,[InstanceId] = @InstanceId
                          ,[ModuleName] = @ModuleName
                          ,[Assembly] = @Assembly
                          ,[Type] = @Type
                          ,[ModuleType] = @ModuleType
                          ,[Description] = @Description
                          ,[OrderBy] = @OrderBy
                          ,[ModifiedDate] = GetDate()
                          ,[CreatedUserId] = @CreatedUserId
                          ,[Active] = @Active
                     WHERE ModuleId=@ModuleId";
            SqlParameter[] parms = new SqlParameter[11];
            parms[0] = new SqlParameter("@ModuleGroupId", ModuleGroupId);
            parms[1] =new SqlParameter("@InstanceId", InstanceId);
            parms[2] = new SqlParameter("@ModuleName", ModuleName);
            parms[3] = new SqlParameter("@Assembly", Assembly);
            parms[4] = new SqlParameter("@Type", Type);
            parms[5] = new SqlParameter("@ModuleType", ModuleType);
            parms[6] = new SqlParameter("@Description", Description);
            parms[7] = new SqlParameter("@OrderBy", OrderBy);
            parms[8] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parms[9] = new SqlParameter("@Active", Active);
            parms[10] = new SqlParameter("@ModuleId", ModuleId);
            oData.ExecuteQuery(cmdText,parms);
            return true;
        }
        /// <summary>
        /// Removes the module row outright. Permission rows that name this ModuleId are not removed
        /// by this command.
        /// </summary>
        [WebMethod()]
        public bool DeleteModule(string ModuleId)
        {
            string cmdText = @"DELETE FROM [SYSTEM_MODULES]
                       WHERE ModuleId=@ModuleId";
            SqlParameter[] parms = new SqlParameter[1];
            parms[0] = new SqlParameter("@ModuleId", ModuleId);
            oData.ExecuteQuery(cmdText, parms);
            return true;
        }
        #endregion

        #region Roles Security

        /// <summary>
        /// Delegates to the SP_GetRoleSecurity stored procedure. A null Active becomes DBNull.Value
        /// so that SQL NULL is sent instead of leaving the parameter unsupplied.
        /// </summary>
        [WebMethod()]
        public DataSet GetRoleSecurity(string RoleID, Object Active)
        {
            string cmdText = @"EXEC	SP_GetRoleSecurity @RoleId,@Active";
            SqlParameter[] parms = new SqlParameter[2];
            parms[0] = new SqlParameter("@RoleId", RoleID);
            if ((Active == null))
            {
                Active = System.DBNull.Value;
            }
            parms[1] = new SqlParameter("@Active", Active);
            return oData.ExecuteDataSet(cmdText,parms);
        }
        /// <summary>
        /// Adds one permission row granting a role read, write and delete rights on one module
        /// within a company, region and project scope. The three rights are independent booleans.
        /// The new RoleSecurityId is generated with newid() and returned as a string.
        /// </summary>
        [WebMethod()]
        public string AddNewRoleSecurity(string RoleId, string CompanyId, string RegionId, string ProjectId, string ModuleId, string CreatedUserId, bool IsRead, bool IsWrite, bool IsDelete, bool Active)
        {
            string cmdText = @"DECLARE @RoleSecurityId uniqueidentifier
                       SET @RoleSecurityId=newid();
                    INSERT INTO [SYSTEM_USERROLES_SECURITY]
                               ([RoleSecurityId]
                               ,[CompanyId]
                               ,[RegionId]
                               ,[ProjectId]
                               ,[RoleId]
                               ,[ModuleId]
                               ,[IsRead]
                               ,[IsWrite]
                               ,[IsDelete]
                               ,[CreatedUserId]
                               ,[Active])
                         VALUES
                               (@RoleSecurityId
                               ,@CompanyId
                               ,@RegionId
                               ,@ProjectId
                               ,@RoleId
                               ,@ModuleId
                               ,@IsRead
                               ,@IsWrite
                               ,@IsDelete
                               ,@CreatedUserId
                               ,@Active);
                    SELECT @RoleSecurityId";
            SqlParameter[] parms = new SqlParameter[10];
            parms[0] = new SqlParameter("@CompanyId", CompanyId);
            parms[1] = new SqlParameter("@RegionId", RegionId);
            parms[2] = new SqlParameter("@ProjectId", ProjectId);
            parms[3] = new SqlParameter("@RoleId", RoleId);
            parms[4] = new SqlParameter("@ModuleId", ModuleId);
            parms[5] = new SqlParameter("@IsRead", IsRead);
            parms[6] = new SqlParameter("@IsWrite", IsWrite);
            parms[7] = new SqlParameter("@IsDelete", IsDelete);
            parms[8] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parms[9] = new SqlParameter("@Active", Active);
            return oData.ExecuteScalar(cmdText,parms).ToString();

        }
        /// <summary>
        /// Matches on both RoleId and ModuleId and writes those same values back. So this call
        /// changes only the scope, the three permission flags, CreatedUserId and Active of an
        /// existing role-and-module pair. If no row matches, nothing is inserted and true is still
        /// returned.
        /// </summary>
        [WebMethod()]
        public bool UpdateRoleSecurtiy(string RoleId, string CompanyId, string RegionId, string ProjectId, string ModuleId, string CreatedUserId, bool IsRead, bool IsWrite, bool IsDelete, bool Active)
        {
            string cmdText = @"UPDATE [SYSTEM_USERROLES_SECURITY]
                       SET [CompanyId] = @CompanyId
                          ,[RegionId] = @RegionId
                          ,[ProjectId] = @ProjectId
                          ,[RoleId] = @RoleId
                          ,[ModuleId] = @ModuleId
                          ,[IsRead] = @IsRead
                          ,[IsWrite] = @IsWrite
                          ,[IsDelete] = @IsDelete
                          ,[CreatedUserId] = @CreatedUserId
                          ,[Active] = @Active
                          ,[ModifiedDate] = GetDate()
                     WHERE RoleId=@RoleId AND ModuleId=@ModuleId";

            SqlParameter[] parms = new SqlParameter[10];
            parms[0] = new SqlParameter("@CompanyId", CompanyId);
            parms[1] = new SqlParameter("@RegionId", RegionId);
            parms[2] = new SqlParameter("@ProjectId", ProjectId);
            parms[3] = new SqlParameter("@RoleId", RoleId);
            parms[4] = new SqlParameter("@ModuleId", ModuleId);
            parms[5] = new SqlParameter("@IsRead", IsRead);
            parms[6] = new SqlParameter("@IsWrite", IsWrite);
            parms[7] = new SqlParameter("@IsDelete", IsDelete);
            parms[8] = new SqlParameter("@CreatedUserId", CreatedUserId);
            parms[9] = new SqlParameter("@Active", Active);
            oData.ExecuteQuery(cmdText, parms);
            return true;
        }
        #endregion

        #region Check User
        /// <summary>
        /// Returns the security-info rows whose UserName and Password both equal the arguments,
        /// compared by SQL equality under the column's collation. When nothing matches, the result
        /// is a DataSet whose table has zero rows, not an exception, so the caller decides success
        /// by the row count.
        /// </summary>
        [WebMethod()]
        public DataSet CheckUser(string UserName, string  password)
        {
            string cmdText = @"SELECT [UserId]
          ,[UserName]
          ,[Password]
          ,[Name]
          ,[LastName]
          ,[Email]
          ,[RoleId]
          ,[RoleName]
              FROM [V_SYSTEM_USERS_SECURITY_INFO]
            Where UserName =@UserName AND Password =@password";

            // Parameters bind by name, so it does not matter that the password entry comes before
            // the user name entry in the array.
            SqlParameter[] parms = new SqlParameter[2];

            parms[0] = new SqlParameter("@password", password);
            parms[1] = new SqlParameter("@UserName ", UserName);
            return oData.ExecuteDataSet(cmdText,parms);

        }
        /// <summary>
        /// Reports whether a SYSTEM_USERS row with this UserId exists. Rows marked deleted are not
        /// excluded here, unlike in GetUsers.
        /// </summary>
        [WebMethod()]
        public bool CheckUserId(string UserId)
        {
            string cmdText = @"SELECT UserId
                    FROM SYSTEM_USERS
                    Where UserId=@UserId";

            SqlParameter[] parms = new SqlParameter[1];

            parms[0] = new SqlParameter("@UserId", UserId);

            Object result= oData.ExecuteScalar(cmdText, parms);
            // With standard ADO.NET, ExecuteScalar returns null when the query yields no rows, so
            // this branch is taken only when a matching UserId was read.
            if (result != null)
            {
                return true;

            }
            else
            {
                return false;
            }
  

        }
        #endregion

        #region Push ModuleGroups and Modules

        /// <summary>
        /// Runs SP_GetModuleGroupsAndModules for one user and returns whatever result sets the
        /// procedure produces as tables of a single DataSet.
        /// </summary>
        [WebMethod()]
        public DataSet GetModuleGroupsAndModules(string UserId)
        {
            string cmdText = @"Exec SP_GetModuleGroupsAndModules @UserId";

            SqlParameter[] parms = new SqlParameter[1];
            parms[0] = new SqlParameter("@UserId", UserId);
            return oData.ExecuteDataSet(cmdText,parms);

        }



        #endregion

        #region Smart Card Setting

        /// <summary>
        /// Returns every row and column of the smart card settings table, with no filter and no
        /// ordering.
        /// </summary>
        [WebMethod()]
        public DataSet GET_SYSTEM_SMARTCARDSETTING()
        {
            string cmdText = @"select * from  SYSTEM_SMARTCARD_SETTING";

            return oData.ExecuteDataSet(cmdText);
        }


        #endregion
    }
}
