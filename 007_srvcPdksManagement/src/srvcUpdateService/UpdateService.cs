/*
 * Forwards SOAP calls for database transaction control to one SqlHelper built from the configured
 * connection string. A caller begins a transaction, keeps the returned id, and passes it to commit
 * or rollback. StartUpdate is not a web method and runs the update script built from the security
 * header.
 */
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data.SqlClient;
using System.Configuration;

namespace srvcUpdateService
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class UpdateService : System.Web.Services.WebService
    {
        SqlHelper oData = new SqlHelper(CymeRex.Plugins.DatabaseManagement.Setting.SQLConnectionString);
        public SecurityHeader _securityHeader;
        public SecurityHeader SecurityHeaderValue
        {
            get { return _securityHeader; }
            set { _securityHeader = value; }
        }

        private string _Url;
        public string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }

        [WebMethod]
        public string BeginTransaction()
        {
            return oData.BeginTransaction();
        }

        [WebMethod]
        public void CommitTransaction(string TransactionId)
        {
            oData.CommitTransaction(TransactionId);
        }

        [WebMethod]
        public void RoolBackTranscation(string TransactionId)
        {
            oData.RollbackTransaction(TransactionId);
        }

        public UpdateService()
        {
        }

        public void StartUpdate()
        {
            // Throws NullReferenceException if _securityHeader was never set; the header's
            // DataBase text is prefixed to the UPDATE resource and run as a script, not opened as
            // a connection.
            string connString = _securityHeader.DataBase + CymeRex.Plugins.DatabaseManagement.Properties.Resources.UPDATE;
            oData.executeScript(connString);
        }

    }
}
