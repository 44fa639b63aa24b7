/*
 * Calls the access, refectory, system, customer and PDKS service classes in-process against the
 * company database, after seeding rows with Exec or the services' own set calls. Each test builds
 * its own readers, customers, cards and tables from fresh GUIDs, so the tests share no rows. Only
 * WorkingYearId and AdminId are fixed, and the tests expect the loaded database to know them.
 * Every service object is given a SecurityHeader naming the company database before it is called.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using CymeRex.Plugins.DatabaseManagement;
using Xunit;

namespace Telrozo.Tests
{
    // The views, functions and stored procedures of db/ through the services (007), in-process, as
    // the client and the device service call them. Rows are made with unique names per run.
    public class ProcedureTests
    {
        const string WorkingYearId = "5c1f2d7e-0b3a-4e57-9a61-2f4d8c9e1a01";
        const string AdminId = "0f6b1c5a-7d2e-4c8b-9e3f-1a2b3c4d5e01";
        /// <summary>
        /// Used as every day's slot, so tables opened all day pass their checks at whatever hour
        /// the tests run.
        /// </summary>
        static readonly string AllDay = "00:00-23:59";

        static void Exec(string sql, params object[] nameValues)
        {
            TestDb.Use();
            // The rest are read as name and value pairs: "@A", 1, "@B", null gives @A = 1 and @B =
            // DBNull. A trailing unpaired value is dropped by the integer division.
            var args = new SqlParameter[nameValues.Length / 2];
            // A parameter whose value is null is not sent at all, so null values are turned into
            // DBNull.Value.
            for (int i = 0; i < args.Length; i++)
                args[i] = new SqlParameter((string)nameValues[2 * i], nameValues[2 * i + 1] ?? DBNull.Value);
            // The USE prefix runs the statement in the company database, whatever database the
            // connection string names.
            new SqlHelper(TestDb.ConnectionString).ExecuteQuery("USE [" + TestDb.CompanyDatabase + "] " + sql, args);
        }

        static string NewId() => Guid.NewGuid().ToString();
        /// <summary>
        /// Eight upper-case hex characters, used as card numbers and as a unique suffix in names.
        /// </summary>
        static string NewCardNumber() => Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();

        static string Customer(string name, string lastName, int typeId = 1)
        {
            string id = NewId();
            Exec("INSERT INTO CUSTOMER_LIST (CustomerId, WorkingYearId, CustomerTypeId, CustomerCode, CustomerName, CustomerLastName, Active, Deleted) VALUES (@Id, @Year, @Type, @Code, @Name, @LastName, 1, 0)",
                "@Id", id, "@Year", WorkingYearId, "@Type", typeId, "@Code", name, "@Name", name, "@LastName", lastName);
            return id;
        }

        // A card given to the customer through SmartCardManagement, as the card screen does.
        static string GiveCard(string customerId, string cardNumber)
        {
            var cards = new srvcSmartCardManagement.SmartCardManagement { SecurityHeaderValue = new srvcSmartCardManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } };
            // Returns the CardId from the first row. CHECK calls look cards up by number, while
            // the permission calls take this id.
            return cards.UPDATE_SMARTCARD_CUSTOMERCARD(customerId, null, cardNumber, "label", "", AdminId).Tables[0].Rows[0]["CardId"].ToString();
        }

        static string Reader(int readerType)
        {
            string id = NewId();
            // The name is R followed by the id's first eight characters. Access tests make type 0
            // readers, and the refectory test makes type 1.
            Exec("INSERT INTO ACCESSCONTROL_READERS (ReaderId, ReaderName, ReaderType, Active, Deleted) VALUES (@Id, @Name, @Type, 1, 0)",
                "@Id", id, "@Name", "R" + id.Substring(0, 8), "@Type", readerType);
            return id;
        }

        static srvcAccessManagement.AccessManagement Access()
        {
            TestDb.Use();
            return new srvcAccessManagement.AccessManagement { SecurityHeaderValue = new srvcAccessManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } };
        }

        // A shift table open all day every day, with one time row, made through AccessManagement.
        static string ShiftTable(srvcAccessManagement.AccessManagement access)
        {
            string tableId = access.SET_ACCESSCONTROL_SHIFTTABLE("T" + NewCardNumber(), AdminId, true, null).Tables[0].Rows[0]["ShiftTableId"].ToString();
            access.SET_ACCESSCONTROL_SHIFTTABLE_SHIFTTIMES(tableId, null, AllDay, "", AllDay, "", AllDay, "", AllDay, "", AllDay, "", AllDay, "", AllDay, "", null);
            return tableId;
        }

        [Fact]
        public void AccessIsGrantedOnlyWithAPermissionOnTheReader()
        {
            var access = Access();
            string reader = Reader(0), table = ShiftTable(access);
            string allowed = Customer("Ayse", "Kaya"), refused = Customer("Ali", "Demir");
            string allowedCard = NewCardNumber(), refusedCard = NewCardNumber();
            string allowedCardId = GiveCard(allowed, allowedCard);
            GiveCard(refused, refusedCard);
            // Only allowed gets a permission on the reader; refused holds a card but no
            // permission.
            access.SET_ACCESSCONTROL_SHIFTTABLE_PERMISS(table, reader, allowed, allowedCardId, 0, false, null, AdminId, null);

            // A held card with a permission gives one row, with Permiss set and the holder's names
            // joined by a space.
            DataTable granted = access.CHECK_ACCESSCONTROL(allowedCard, reader).Tables[0];
            Assert.Single(granted.Rows);
            Assert.True(Convert.ToBoolean(granted.Rows[0]["Permiss"]));
            Assert.Equal("Ayse Kaya", granted.Rows[0]["NameLastName"]);

            // A held card with no permission still gets a row, with Permiss false, while a card
            // nobody holds gets no row at all.
            Assert.False(Convert.ToBoolean(access.CHECK_ACCESSCONTROL(refusedCard, reader).Tables[0].Rows[0]["Permiss"]));
            Assert.Empty(access.CHECK_ACCESSCONTROL(NewCardNumber(), reader).Tables[0].Rows);

            // Revoked through the same call with Deleted: refused from then on.
            access.SET_ACCESSCONTROL_SHIFTTABLE_PERMISS(table, reader, allowed, allowedCardId, 0, true, null, AdminId, null);
            Assert.False(Convert.ToBoolean(access.CHECK_ACCESSCONTROL(allowedCard, reader).Tables[0].Rows[0]["Permiss"]));
        }

        [Fact]
        public void LoggedPassesAreListedByTheReport()
        {
            var access = Access();
            string reader = Reader(0), customer = Customer("Zeynep", "Sahin" + NewCardNumber()), card = NewCardNumber();
            GiveCard(customer, card);
            var day = new DateTime(2026, 2, 2);

            // The two passes differ in the fourth argument and the hour. The returned row names
            // the customer who holds the card.
            DataTable logged = access.SET_ACCESSCONTROL_TRANSACTION(reader, 1, 0, 1, 1, 0, 1, 0, null, 1, 0, 0, card, day.AddHours(8), null).Tables[0];
            Assert.Equal(customer, logged.Rows[0]["CustomerId"].ToString());
            access.SET_ACCESSCONTROL_TRANSACTION(reader, 1, 0, 2, 1, 0, 1, 0, null, 1, 0, 0, card, day.AddHours(17), null);
            // A card nobody holds is logged too, with no customer.
            Assert.Equal(DBNull.Value, access.SET_ACCESSCONTROL_TRANSACTION(reader, 1, 0, 1, 1, 0, 1, 0, null, 1, 0, 0, NewCardNumber(), day.AddHours(9), null).Tables[0].Rows[0]["CustomerId"]);

            var reports = new srvcReportManagement.ReportManagement { SecurityHeaderValue = new srvcReportManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } };
            // Only the reader and a one-day window are given. The unheld card's pass on the same
            // reader is left out, since exactly two rows return, both for the customer.
            DataTable list = reports.GET_ACCESSCONTROL_TRANSACTIONS(null, null, null, reader, null, null, null, null, null, null, null, null, null, day, day.AddDays(1), null).Tables[0];
            Assert.Equal(new[] { "Giriş", "Çıkış" }, list.Rows.Cast<DataRow>().Select(r => r["DirectionName"].ToString()));
            Assert.All(list.Rows.Cast<DataRow>(), r => Assert.Equal(customer, r["CustomerId"].ToString()));
            // The following day's window holds none of these passes.
            Assert.Empty(reports.GET_ACCESSCONTROL_TRANSACTIONS(null, null, null, reader, null, null, null, null, null, null, null, null, null, day.AddDays(1), day.AddDays(2), null).Tables[0].Rows);
        }

        [Fact]
        public void ARefectoryCardGetsTheCurrentMealOnceADay()
        {
            TestDb.Use();
            var refectory = new srvcRefectoryManagement.RefectoryManagement { SecurityHeaderValue = new srvcRefectoryManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } };
            string reader = Reader(1), table = NewId(), time = NewId();
            // The eat time spans the whole day, so it is current whenever the test runs. Its
            // number comes from the database function.
            Exec("INSERT INTO REFECTORY_EATTIMES (EatTimeId, EatTimeNo, EatTimeName, StartTime, EndTime, Active, Deleted) VALUES (@Id, FN_GET_REFECTORY_EATTIME(), 'Meal', '00:00', '23:59', 1, 0)", "@Id", time);
            Exec("INSERT INTO REFECTORY_EATTABLE (EatTableId, EatTableNo, EatTableName, Active, Deleted) VALUES (@Id, FN_GET_REFECTORY_TABLENO(), 'Table', 1, 0)", "@Id", table);
            // A single time row giving all seven day columns the whole day.
            Exec("INSERT INTO REFECTORY_EATTABLE_TIMES (EatTableTimeId, EatTableId, EatTimeId, PztTimeS, SalTimeS, CarTimeS, PrsTimeS, CumTimeS, CtsTimeS, PazTimeS) VALUES (@Id, @Table, @Time, @T, @T, @T, @T, @T, @T, @T)",
                "@Id", NewId(), "@Table", table, "@Time", time, "@T", AllDay);
            string eater = Customer("Can", "Yilmaz"), other = Customer("Ece", "Aydin");
            string eaterCard = NewCardNumber(), otherCard = NewCardNumber();
            string eaterCardId = GiveCard(eater, eaterCard);
            GiveCard(other, otherCard);
            refectory.SET_REFECTORY_EATTABLE_PERMISS(table, reader, eater, eaterCardId, 0, false, null, AdminId, null);

            DataRow meal = refectory.CHECK_REFECTORY(eaterCard, reader).Tables[0].Rows[0];
            Assert.True(Convert.ToBoolean(meal["Permiss"]));
            // The check returns the current meal, whose number is used below to log it.
            Assert.NotEqual("0", meal["EatTimeNo"].ToString());
            Assert.False(Convert.ToBoolean(refectory.CHECK_REFECTORY(otherCard, reader).Tables[0].Rows[0]["Permiss"]));

            // Logging the eater's pass with the table and this meal's number at the present time
            // uses up the meal, so the same card is refused on the next check.
            Access().SET_ACCESSCONTROL_TRANSACTION(reader, 1, 1, 1, 1, 0, 1, 0, table, 1, Convert.ToInt32(meal["EatTimeNo"]), 0, eaterCard, DateTime.Now, null);
            Assert.False(Convert.ToBoolean(refectory.CHECK_REFECTORY(eaterCard, reader).Tables[0].Rows[0]["Permiss"]));
        }

        [Fact]
        public void TheModuleTreeHoldsWhatTheUsersRolesMayRead()
        {
            TestDb.Use();
            var system = new srvcSystemManagement.SystemManagement();
            DataSet tree = system.GetModuleGroupsAndModules(AdminId);
            Assert.Equal(3, tree.Tables.Count);
            DataTable programGroups = tree.Tables[0], moduleGroups = tree.Tables[1], modules = tree.Tables[2];
            Assert.True(modules.Rows.Count > 1);
            foreach (DataRow module in modules.Rows)
            {
                // Single throws unless exactly one group matches, so every module points at one
                // existing group, which points at one program group.
                DataRow group = moduleGroups.Select("ModuleGroupId='" + module["ModuleGroupId"] + "'").Single();
                Assert.Single(programGroups.Select("ProgramGroupId='" + group["ProgramGroupId"] + "'"));
                Assert.True(Convert.ToBoolean(module["IsRead"]));
            }
            // A user id unknown to the database gets all three tables empty.
            Assert.All(system.GetModuleGroupsAndModules(NewId()).Tables.Cast<DataTable>(), t => Assert.Empty(t.Rows));
        }

        [Fact]
        public void TheCustomerListFiltersByGroupAndName()
        {
            TestDb.Use();
            var customers = new srvcCustomerManagement.CustomerManagement { SecurityHeaderValue = new srvcCustomerManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } };
            string company = NewId(), groupA = NewId(), groupB = NewId(), department = NewId(), name = "Filter" + NewCardNumber();
            // Both groups are inserted in one statement. Company and department are fresh ids with
            // no rows behind them.
            Exec("INSERT INTO CUSTOMER_PUBLIC_GROUPS (CustomerGroupId, GroupName, Active, Deleted) VALUES (@A, 'Group A', 1, 0), (@B, 'Group B', 1, 0)", "@A", groupA, "@B", groupB);
            string first = Customer(name, "One"), second = Customer(name, "Two");
            customers.SET_CUSTOMER_PUBLIC_DETAIL(WorkingYearId, first, company, groupA, department, null);
            customers.SET_CUSTOMER_PUBLIC_DETAIL(WorkingYearId, second, company, groupB, department, null);

            // Both customers share the name, so with the last argument 1 exactly these two return,
            // One before Two.
            DataTable both = customers.GET_CUSTOMER_PUBLIC_LIST(WorkingYearId, name, null, null, null, null, null, null, null, 1).Tables[0];
            Assert.Equal(new[] { name + " One", name + " Two" }, both.Rows.Cast<DataRow>().Select(r => r["NameLastName"].ToString()));
            // Filtering by group B leaves only second, with its group name joined in. The same
            // filter with a last argument of 0 returns nothing.
            DataTable inB = customers.GET_CUSTOMER_PUBLIC_LIST(WorkingYearId, name, null, null, null, groupB, null, null, null, null).Tables[0];
            Assert.Equal(second, inB.Rows.Cast<DataRow>().Single()["CustomerId"].ToString());
            Assert.Equal("Group B", inB.Rows[0]["GroupName"]);
            Assert.Empty(customers.GET_CUSTOMER_PUBLIC_LIST(WorkingYearId, name, null, null, null, groupB, null, null, null, 0).Tables[0].Rows);
        }

        [Fact]
        public void ThePdksReportMarksALateDayAndAnAbsentDay()
        {
            TestDb.Use();
            string shift = NewId(), customer = Customer("Pdks", NewCardNumber());
            // A shift from 08:00 to 17:00 with an early tolerance of 10 minutes and a late
            // tolerance of 15.
            Exec("INSERT INTO PDKS_TICKINGOFF_DAILY (DailyTickingoffId, DailyTickingoffName, StartWorkingTime, EndWorkingTime, EarlyTolerans, LateTolerans, Active, Deleted) VALUES (@Id, 'Day shift', '08:00', '17:00', '00:10', '00:15', 1, 0)", "@Id", shift);
            var first = new DateTime(2026, 3, 3);
            for (int day = 0; day < 2; day++)
                Exec("INSERT INTO PDKS_CUSTOMER_ROTATIONS (CustomerRotationId, CustomerId, RotationDate, RotationId) VALUES (@Id, @Customer, @Date, @Shift)",
                    "@Id", NewId(), "@Customer", customer, "@Date", first.AddDays(day), "@Shift", shift);
            // Only the first of the two rostered days has a pass, in at 08:30 and out at 17:00.
            Exec("INSERT INTO PDKS_TRANSACTION_LIST (PdksTransactionId, CustomerId, TransactionDate, InTransactionDate, OutTransactionDate) VALUES (@Id, @Customer, @Date, @In, @Out)",
                "@Id", NewId(), "@Customer", customer, "@Date", first, "@In", first.AddHours(8.5), "@Out", first.AddHours(17));

            var pdks = new srvcPdksManagement.PdksManagement { SecurityHeaderValue = new srvcPdksManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase } };
            // The range covers both rostered days, and this customer's Type 0 rows, sorted by
            // date, give one row per day.
            DataRow[] days = pdks.SP_RPT_GET_PDKS_REPORT(first, first.AddDays(1), null, null, null, null, null, false).Tables[0]
                .Select("CustomerId='" + customer + "' AND Type=0", "TransactionDate");
            Assert.Equal(2, days.Length);
            // Lateness counts from the shift start: 08:30 - 08:00 = 30 minutes, without taking off
            // the 15-minute tolerance.
            Assert.Equal(new TimeSpan(0, 30, 0), days[0]["LateTime"]);
            Assert.Equal((int)srvcPdksManagement.PdksManagement.PDKS_STATE.Gec_Gelme, days[0]["LateState"]);
            Assert.Equal((int)srvcPdksManagement.PdksManagement.PDKS_STATE.Devamsiz, days[1]["DiscontinuousState"]);
            Assert.Equal((int)srvcPdksManagement.PdksManagement.PDKS_ERROR.Giris_Cikis_Yapmamis, days[1]["Error"]);
        }
    }
}
