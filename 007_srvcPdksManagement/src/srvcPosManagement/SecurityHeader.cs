/*
 * Carries caller credentials and a target database in a SOAP header; setting DataBase stores a
 * ready-made T-SQL USE prefix, and CheckUser passes only the user id to SystemManagement.
 */
using System;
using System.Web.Services.Protocols;

using srvcSystemManagement;

namespace srvcPosManagement
{
    public class SecurityHeader: SoapHeader
    {
        SystemManagement _sysmanager = new SystemManagement();

        private string _UserId;
        private string _Password;
        private string _DataBase;

        public string UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
            }
        }

        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                _Password = value;
            }
        }

        public string DataBase
        {
            get
            {
                return _DataBase;
            }
            set
            {
                // Doubling ] keeps the name inside the brackets: a]b gives USE [a]]b] with a
                // trailing space, null gives USE [], and the getter returns this prefix.
                _DataBase = "USE [" + (value ?? "").Replace("]", "]]") + "] ";
            }
        }

        internal void CheckUser()
        {
            if (!_sysmanager.CheckUserId(_UserId))
                throw new System.Exception("Access Denied");
        }

    }
}
