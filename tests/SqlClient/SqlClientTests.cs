/*
 * Checks behaviour of the database client that SqlHelper and the services rely on: loose matching
 * of parameter names, a USE statement that stays inside its own command, SQL Server's error number
 * for a duplicate key, and the date window of the last-transaction query.
 */
using System;
using System.Data;
using Xunit;

namespace Telrozo.Tests
{
    // The SqlClient stand-in (stubs/SqlClient) under SqlHelper: what SqlClient does that the code rests on.
    public class SqlClientTests
    {
        [Fact]
        public void ParameterNamesMatchWhateverTheirCaseAndTrailingSpace()
        {
            TestDb.Use();
            // CheckUser names "@UserName " and "@password" for @UserName and @password.
            Assert.NotEmpty(new srvcSystemManagement.SystemManagement().CheckUser("admin", "admin").Tables[0].Rows);
        }

        [Fact]
        public void UseOfTheCompanyDatabaseDoesNotCarryIntoTheNextCommand()
        {
            var helper = new SqlHelper(TestDb.ConnectionString);
            helper.ExecuteDataSet("USE [TELROZO] Select * from CUSTOMER_SEXS");

            // The same helper runs both commands, and the second names no database yet still finds
            // SYSTEM_USERS, so the USE in the first command did not stay on the connection.
            Assert.NotEmpty(helper.ExecuteDataSet("Select * from SYSTEM_USERS where UserName='admin'").Tables[0].Rows);
        }

        [Fact]
        public void DuplicateKeyIsSqlServersError2601()
        {
            var helper = new SqlHelper(TestDb.ConnectionString);
            // Copying every CUSTOMER_SEXS row back into the same table must clash on its unique
            // key and throw instead of inserting.
            var error = Assert.Throws<SqlException>(() => helper.ExecuteQuery("USE [TELROZO] INSERT INTO CUSTOMER_SEXS (SexId,SexName) Select SexId,SexName from CUSTOMER_SEXS"));

            // 2601 is the number SQL Server gives an insert that duplicates a key in a unique
            // index.
            Assert.Equal(2601, error.Number);
        }

        [Fact]
        public void LastTransactionIsTheNewestOfTheLastThreeDays()
        {
            TestDb.Use();
            string customer = Guid.NewGuid().ToString();
            var helper = new SqlHelper(TestDb.ConnectionString);
            // Rows dated 5, 1 and 0 days back. @ReaderNo serves as both the reader number and the
            // day offset, so the ReaderNo read back tells which row was returned: only today's
            // row, with ReaderNo 0, may come back.
            foreach (int daysAgo in new[] { 5, 1, 0 })
                helper.ExecuteQuery("USE [TELROZO] INSERT INTO CUSTOMER_ACCESS_TRANSACTIONS (TransactionId,CustomerId,Direction,MainReader,ReaderNo,CreatedDate) VALUES (newid(),@CustomerId,1,1,@ReaderNo,DATEADD(day,-@ReaderNo,GETDATE()))",
                    new[] { new SqlParameter("@CustomerId", customer), new SqlParameter("@ReaderNo", daysAgo) });
            var access = new srvcAccessManagement.AccessManagement { SecurityHeaderValue = new srvcAccessManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } };

            DataTable last = access.GET_LAST_TRANSACTION(customer).Tables[0];

            Assert.Equal(0, Convert.ToInt32(((DataRow)Assert.Single(last.Rows))["ReaderNo"]));
        }
    }
}
