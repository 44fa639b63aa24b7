/*
 * Checks that reader ticks in a screen's tree view narrow what the pass and permission reports
 * return. Nodes flattens a tree so a reader can be found at any depth. One test checks that only
 * the ticked exit reader's passes are listed and that a meal reader sharing that site appears in
 * the refectory tree. The other test ticks two door or two meal readers, unticks one, and checks
 * that the permissions of the one still ticked are kept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ApplicationManager.Controls;
using Xunit;

namespace Telrozo.Tests
{
    public partial class ReportScreenTests
    {
        /// <summary>
        /// Lists every node depth-first, each parent before its children, so a caller can search
        /// the whole tree at once.
        /// </summary>
        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        [Fact]
        public void TickingAReaderListsOnlyThePassesAtThatReaderAndASiteWithBothKindsIsInBothTrees()
        {
            DateTime day = DateTime.Today.AddDays(-4);
            // Reader gives each of the two readers its own location, terminal and connection.
            string entrance = Reader("In" + run), exit = Reader("Out" + run);
            // a meal reader beside the exit, as the site screen lets a user build it
            string connection = Access().GET_ACCESSCONTROL_READERS(null, exit, null, null, null, 1).Tables[0].Rows[0]["ConnectionId"].ToString();
            // Placed on the exit's connection; its fourth argument is 1, while the door readers in
            // this file use 0.
            Access().SET_ACCESSCONTROL_READER("Meal" + run, connection, "11", 1, 1, 1, 0, 1, 0, 0, 0, false, 0, "", AdminId, true, "", "", "", null);
            Person("Ann", Company("Gates" + run), "A" + run);
            Pass(entrance, "A" + run, day.AddHours(8), 1);
            // The entrance pass uses direction 1 and the exit pass direction 2, a day apart from
            // each other in time only by hours.
            Pass(exit, "A" + run, day.AddHours(17), 2);

            var screen = Open<CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.RptAccessTransactionList>();
            Find<DateTimePicker>(screen, "dtStartTime").Value = day;
            Find<DateTimePicker>(screen, "dtEndTime").Value = day.AddDays(1);
            // Single fails if the exit's name is missing from the tree or appears twice.
            Nodes(Find<TreeView>(screen, "treeView1").Nodes).Single(n => n.Text == "Out" + run).Checked = true;
            DataTable rows = Report(screen);

            // Only the 17:00 pass at the exit remains once that reader alone is ticked.
            Assert.Equal(new[] { "Out" + run }, rows.Rows.Cast<DataRow>().Select(r => r["ReaderName"].ToString()));
            var meals = Open<CymeRex.Plugins.ReportManagement.RefectoryReports.RefectoryTransactionList.RptRefectoryTransactionList>();
            // The meal reader shares a site with a door reader, yet it must still appear in the
            // refectory tree.
            Assert.Contains("Meal" + run, Nodes(Find<TreeView>(meals, "treeView1").Nodes).Select(n => n.Text));
            Assert.Empty(messages);
        }

        [Fact]
        public void UntickingOneOfTwoTickedReadersKeepsThePermissionsOfTheOtherInBothPermissionLists()
        {
            var access = Access();
            string door = Reader("D1" + run);
            // D2, M1 and M2 are created on D1's connection, so all four readers sit under one
            // site.
            string connection = access.GET_ACCESSCONTROL_READERS(null, door, null, null, null, 1).Tables[0].Rows[0]["ConnectionId"].ToString();
            string ann = Person("Ann", Company("Rights" + run), "A" + run);
            string shifts = access.SET_ACCESSCONTROL_SHIFTTABLE("S" + run, AdminId, true, null).Tables[0].Rows[0]["ShiftTableId"].ToString();
            var meals = Service<srvcRefectoryManagement.RefectoryManagement>(new srvcRefectoryManagement.SecurityHeader { DataBase = TestDb.CompanyDatabase, UserId = AdminId });
            string eatTable = meals.SET_REFECTORY_EATTABLE("E" + run, AdminId, true, null).Tables[0].Rows[0]["EatTableId"].ToString();
            foreach (string name in new[] { "D1", "D2", "M1", "M2" })
            {
                // D1 already exists; for the others, the fourth argument is 1 for meal readers and
                // 0 for door readers.
                string reader = name == "D1" ? door : access.SET_ACCESSCONTROL_READER(name + run, connection, "12", name[0] == 'M' ? 1 : 0, 1, 1, 0, 1, 0, 0, 0, false, 0, "", AdminId, true, "", "", "", null);
                // Door readers get access rights through the shift table, and meal readers through
                // the eat table, using Ann's card.
                if (name[0] == 'D')
                    access.SET_ACCESSCONTROL_SHIFTTABLE_PERMISS(shifts, reader, ann, cardIds[ann], 0, false, null, AdminId, null);
                else
                    meals.SET_REFECTORY_EATTABLE_PERMISS(eatTable, reader, ann, cardIds[ann], 0, false, null, AdminId, null);
            }

            foreach (string kind in new[] { "D", "M" })
            {
                DXContainerControl screen = kind == "D" ? (DXContainerControl)Open<CymeRex.Plugins.ReportManagement.CustomerReports.CustomerList.RptAccessPermissionList>() : Open<CymeRex.Plugins.ReportManagement.RefectoryReports.RefectoryTransactionList.RptRefectoryPermission>();
                // Sorting by text puts reader 1 at index 0 and reader 2 at index 1.
                TreeNode[] readers = Nodes(Find<TreeView>(screen, "treeView1").Nodes).Where(n => n.Text == kind + "1" + run || n.Text == kind + "2" + run).OrderBy(n => n.Text).ToArray();
                // Both readers are ticked first, so that the untick below starts from two selected
                // readers.
                readers[0].Checked = readers[1].Checked = true;
                readers[0].Checked = false;
                // After reader 1 is unticked, Ann's permissions must list reader 2 alone.
                Assert.Equal(new[] { kind + "2" + run }, Report(screen).Select("CustomerId='" + ann + "'").Select(r => r["ReaderName"].ToString()));
            }
            Assert.Empty(messages);
        }
    }
}
