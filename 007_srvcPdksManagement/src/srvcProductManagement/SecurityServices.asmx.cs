/*
 * Carries a caller's user id, password and target database in a SOAP header, and can reject
 * callers whose user id fails a check.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using srvcSystemManagement;

namespace srvcProductManagement
{
    public class SecurityHeader : SoapHeader
    {
        private string _UserId;
        private string _Password;
        private string _DataBase;
        #region
        public string UserId
        {
            set { _UserId = value; }
            get { return _UserId; }
        }
        public string Password
        {
            set { _Password = value; }
            get { return _Password; }
        }
        #endregion

        public string DataBase
        {
            // Stores a ready-made "USE [name] " SQL prefix, doubling "]" so the name stays inside
            // the brackets, e.g. "a]b" becomes "USE [a]]b] "; null gives "USE [] ".
            set { _DataBase = "USE [" + (value == null ? null : value.Replace("]", "]]")) + "] "; }
            get { return _DataBase; }
        }

        /// <summary>
        /// Throws "Access Denied" when SystemManagement rejects _UserId, so UserId must be set
        /// before this is called.
        /// </summary>
        internal void CheckUser()
        {
            if (!_sysmanager.CheckUserId(_UserId))
                throw new System.Exception("Access Denied");
        }

        SystemManagement _sysmanager = new SystemManagement();
    }

}
