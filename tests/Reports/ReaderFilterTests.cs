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
        public void TickingAReaderListsOnlyThePassesAtThatReader()
        {
            DateTime day = DateTime.Today.AddDays(-4);
            string entrance = Reader("In" + run), exit = Reader("Out" + run);
            Person("Ann", Company("Gates" + run), "A" + run);
            Pass(entrance, "A" + run, day.AddHours(8), 1);
            Pass(exit, "A" + run, day.AddHours(17), 2);

            var screen = Open<CymeRex.Plugins.ReportManagement.AccessReports.AccessTransactionList.RptAccessTransactionList>();
            Find<DateTimePicker>(screen, "dtStartTime").Value = day;
            Find<DateTimePicker>(screen, "dtEndTime").Value = day.AddDays(1);
            Nodes(Find<TreeView>(screen, "treeView1").Nodes).Single(n => n.Text == "Out" + run).Checked = true;
            DataTable rows = Report(screen);

            Assert.Equal(new[] { "Out" + run }, rows.Rows.Cast<DataRow>().Select(r => r["ReaderName"].ToString()));
            Assert.Empty(messages);
        }
    }
}
