/*
 * Calls the generated service classes in the test process and checks their effect through their
 * own read methods or through direct queries with TestDb.Query. The tests that touch the database
 * call TestDb.Use before building a service and give it a header for the company database. Several
 * tests cover transactions: the id returned by BeginTransaction is passed to later calls and ends
 * in a commit or a rollback, even from another service object. One test calls the working-time
 * calculators as plain static methods.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using Xunit;

namespace Telrozo.Tests
{
    // The services (007) called in-process, as the client and the device service call them, against the MariaDB of db/.
    public class ServiceTests
    {
        static srvcCustomerManagement.CustomerManagement Customers()
        {
            TestDb.Use();
            // The header sets only the database; UserId is left unset.
            return new srvcCustomerManagement.CustomerManagement { SecurityHeaderValue = new srvcCustomerManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } };
        }

        [Fact]
        public void SystemUserIsAddedFoundByNameAndDeleted()
        {
            TestDb.Use();
            var system = new srvcSystemManagement.SystemManagement();
            string id = system.AddNewUser(null, null, null, "ayse.kaya", "secret", "Ayşe", "Kaya", null, "ayse@example.com", null, true);

            // Searches by the given name plus the first letter of the surname, and exactly one
            // user must match, with both names joined in NameLastName.
            DataRow row = system.GetUsers("Ayşe K", null, null, null, null, null).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(id, row["UserId"].ToString());
            Assert.Equal("Ayşe Kaya", row["NameLastName"]);

            system.DeleteUser(id);
            // After DeleteUser the same search must return no rows.
            Assert.Empty(system.GetUsers("Ayşe K", null, null, null, null, null).Tables[0].Rows);
        }

        [Fact]
        public void PublicCompanyIsSetReadUpdatedAndDeletedInTheCompanyDatabase()
        {
            var customers = Customers();
            string id = customers.SET_CUSTOMER_PUBLIC_COMPANY(null, "C-1", "Kuzey Yapı", "", null, true, null);

            DataRow row = customers.GET_CUSTOMER_PUBLIC_COMPANIES(id, null, null, null, null, null).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("Kuzey Yapı", row["CompanyName"]);

            customers.UPDATE_CUSTOMER_PUBLIC_COMPANY(id, null, "C-1", "Güney Yapı", "", null, true, null);
            Assert.Equal("Güney Yapı", customers.GET_CUSTOMER_PUBLIC_COMPANIES(id, null, null, null, null, null).Tables[0].Rows[0]["CompanyName"]);

            customers.DELETE_CUSTOMER_PUBLIC_COMPANY(id, null);
            // The delete is soft: the row stays in the table with Deleted set to true, which is
            // read straight from the table.
            Assert.Equal(true, TestDb.Query("USE [TELROZO] Select Deleted from CUSTOMER_PUBLIC_COMPANIES where CompanyId=@CompanyId", new SqlParameter("@CompanyId", id)).Rows[0]["Deleted"]);
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRow()
        {
            var customers = Customers();
            string transaction = customers.BeginTransaction();
            // The insert runs under the transaction id, and after the rollback no row with the
            // returned id may exist.
            string id = customers.SET_CUSTOMER_PUBLIC_COMPANY(null, "C-2", "Geri Alınan", "", null, true, transaction);
            customers.RoolBackTranscation(transaction);

            Assert.Empty(TestDb.Query("USE [TELROZO] Select * from CUSTOMER_PUBLIC_COMPANIES where CompanyId=@CompanyId", new SqlParameter("@CompanyId", id)).Rows);
        }

        [Fact]
        public void TransactionOutlivesTheCollectedServiceThatBeganIt()
        {
            // The service that began the transaction is unreachable here. Collecting and running
            // finalizers before the id is used shows the transaction doesn't depend on that object
            // staying alive.
            string transaction = BeginOnADroppedService();
            GC.Collect();
            GC.WaitForPendingFinalizers();

            var pdks = new srvcPdksManagement.PdksManagement { SecurityHeaderValue = new srvcPdksManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } };
            string id = pdks.SET_PDKS_HOLIDAYS("Kurban Bayramı", null, transaction);
            // A second service class writes under the id and a third new object commits it, so the
            // id alone carries the transaction.
            new srvcUpdateService.UpdateService().CommitTransaction(transaction);

            Assert.Single(TestDb.Query("USE [TELROZO] Select * from PDKS_HOLIDAYS where HolidayId=@HolidayId", new SqlParameter("@HolidayId", id)).Rows);
        }

        [Fact]
        public void CustomerJobRotationsAreDeleted()
        {
            TestDb.Use();
            var pdks = new srvcPdksManagement.PdksManagement { SecurityHeaderValue = new srvcPdksManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } };
            string customer = Guid.NewGuid().ToString();
            // A new random customer id, so the read sees only this one rotation.
            pdks.SET_PDKS_CUSTOMER_JOB_ROTATIONS(Guid.NewGuid().ToString(), customer, "08:00", "16:00", DateTime.Today, null, null);
            Assert.Single(pdks.GET_PDKS_CUSTOMER_JOB_ROTATIONS(customer, null).Tables[0].Rows);

            pdks.DELETE_PDKS_CUSTOMER_JOB_ROTATIONS(customer, null);
            Assert.Empty(pdks.GET_PDKS_CUSTOMER_JOB_ROTATIONS(customer, null).Tables[0].Rows);
        }

        [Fact]
        public void CustomerTasksAreFlushedInsideATransaction()
        {
            var customers = Customers();
            string customer = Guid.NewGuid().ToString();
            // Inserted with no transaction, so the row is visible at once.
            string task = customers.SET_CUSTOMER_PUBLIC_CUSTOMERTASK(customer, Guid.NewGuid().ToString(), null, true, null);
            Assert.Single(TestDb.Query("USE [TELROZO] Select * from CUSTOMER_PUBLIC_CUSTOMERSTASK where CustomerTaskId=@Id", new SqlParameter("@Id", task)).Rows);

            string transaction = customers.BeginTransaction();
            // The flush removes the customer's tasks inside the transaction, and the table is
            // checked only after the commit.
            customers.FLUSH_CUSTOMER_TASKS(customer, transaction);
            customers.CommitTransaction(transaction);
            Assert.Empty(TestDb.Query("USE [TELROZO] Select * from CUSTOMER_PUBLIC_CUSTOMERSTASK where CustomerId=@CustomerId", new SqlParameter("@CustomerId", customer)).Rows);
        }

        // Each SOAP call gets its own service object; this one is gone once the call returns.
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string BeginOnADroppedService()
        {
            TestDb.Use();
            // NoInlining keeps the service object local to this frame, so nothing in the caller
            // holds it when the collection runs.
            return new srvcUpdateService.UpdateService().BeginTransaction();
        }

        [Fact]
        public void SelectAndProcedureWithFewerArgumentsFillTwoTables()
        {
            TestDb.Use();
            var guests = new srvcGuestManagement.GuestManagement { SecurityHeaderValue = new srvcGuestManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } };

            // With a null argument the call returns two result sets, under the default names Table
            // and Table1; the second holds the visitor columns.
            DataSet visitors = guests.SELECT_VISITOR_LIST(null);

            Assert.Equal(new[] { "Table", "Table1" }, visitors.Tables.Cast<DataTable>().Select(t => t.TableName));
            Assert.Contains("NameLastName", visitors.Tables[1].Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        }

        [Fact]
        public void PluginSettingIsInsertedThenUpdated()
        {
            TestDb.Use();
            var reports = new srvcReportManagement.ReportManagement { SecurityHeaderValue = new srvcReportManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } };

            reports.SET_PLUGIN_CUSTOMIZE("ServiceTests", 5, "first");
            // A second call with the same plugin name and key replaces the stored value, so the
            // read returns "second".
            reports.SET_PLUGIN_CUSTOMIZE("ServiceTests", 5, "second");

            Assert.Equal("second", reports.GET_PLUGIN_CUSTOMIZE("ServiceTests", 5));
        }

        [Fact]
        public void PassesOutsideTheShiftWorkNothingAndLeaveTheLeaveLessTheBreak()
        {
            Func<double, TimeSpan> h = TimeSpan.FromHours;
            // shift 08-17, passes 18-20, break 12-13, leave 11-14
            Assert.Equal(TimeSpan.Zero, srvcPdksManagement.CalculateWorkingTime.CalculateWorkingTimeEx(h(8), h(17), h(18), h(20), h(12), h(13), h(11), h(14)));
            Assert.Equal(h(2), srvcPdksManagement.CalculateWorkingTime.CalculateLetTimeEx(h(8), h(17), h(18), h(20), h(12), h(13), h(11), h(14)));
        }

        [Fact]
        public void InsertReturnsTheIdsSetInTheBatch()
        {
            TestDb.Use();
            var refectory = new srvcRefectoryManagement.RefectoryManagement { SecurityHeaderValue = new srvcRefectoryManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } };

            // The insert returns a table whose first row holds both the new EatTimeId and
            // EatTimeNo. The query then requires exactly one stored row with that pair.
            DataRow row = refectory.SET_REFECTORY_EATTIME("Öğle", "12:00", "13:00", "", null, true, null).Tables[0].Rows[0];

            Assert.Equal(1, TestDb.Query("USE [TELROZO] Select * from REFECTORY_EATTIMES where EatTimeId=@Id and EatTimeNo=@No",
                new SqlParameter("@Id", row["EatTimeId"].ToString()), new SqlParameter("@No", row["EatTimeNo"])).Rows.Count);
        }
    }
}
