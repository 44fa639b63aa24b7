using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Telrozo.Tests
{
    public partial class ReportScreenTests
    {
        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        [Fact]
        public void TickingAReaderListsOnlyThePassesAtThatReaderAndASiteWithBothKindsIsInBothTrees()
        {
            DateTime day = DateTime.Today.AddDays(-4);
            string entrance = Reader("In" + run), exit = Reader("Out" + run);
            // a meal reader beside the exit, as the site screen lets a user build it
            string connection = Access().GET_ACCESSCONTROL_READERS(null, exit, null, null, null, 1).Tables[0].Rows[0]["ConnectionId"].ToString();
            Access().SET_ACCESSCONTROL_READER("Meal" + run, connection, "11", 1, 1, 1, 0, 1, 0, 0, 0, false, 0, "", AdminId, true, "", "", "", null);
            Person("Ann", Company("Gates" + run), "A" + run);
            Pass(entrance, "A" + run, day.AddHours(8), 1);
            Pass(exit, "A" + run, day.AddHours(17), 2);

            var screen = Open<CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.RptAccessTransactionList>();
            Find<DateTimePicker>(screen, "dtStartTime").Value = day;
            Find<DateTimePicker>(screen, "dtEndTime").Value = day.AddDays(1);
            Nodes(Find<TreeView>(screen, "treeView1").Nodes).Single(n => n.Text == "Out" + run).Checked = true;
            DataTable rows = Report(screen);

            Assert.Equal(new[] { "Out" + run }, rows.Rows.Cast<DataRow>().Select(r => r["ReaderName"].ToString()));
            var meals = Open<CymeRex.Plugins.ReportManagement.RefectoryReports.RefectoryTransactionList.RptRefectoryTransactionList>();
            Assert.Contains("Meal" + run, Nodes(Find<TreeView>(meals, "treeView1").Nodes).Select(n => n.Text));
            Assert.Empty(messages);
        }
    }
}
