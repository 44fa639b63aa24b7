using System;
using System.Data;
using System.Windows.Forms;
using ApplicationManager.Controls.UIControl;
using Xunit;

namespace Telrozo.Tests
{
    /// <summary>
    /// The plug-ins' combo box selects a saved id given in another type than its bound column's:
    /// a Guid's text, an Int16 for an int column. Runs under a display (Xvfb).
    /// </summary>
    public class MrComboboxTests
    {
        [Fact]
        public void AValueIsSelectedAsTheBoundColumnsTypeAndOneThatIsNoneOfItsValuesSelectsNothing()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Id", typeof(Guid));
            table.Columns.Add("Number", typeof(int));
            table.Columns.Add("Name");
            Guid second = Guid.NewGuid();
            table.Rows.Add(Guid.NewGuid(), 1, "A");
            table.Rows.Add(second, 2, "B");

            using (Form form = new Form())
            {
                // Bound on the form, as the screens bind theirs.
                MrCombobox byId = new MrCombobox(), byNumber = new MrCombobox();
                form.Controls.Add(byId);
                form.Controls.Add(byNumber);
                foreach (MrCombobox combo in new[] { byId, byNumber })
                {
                    combo.DisplayMember = "Name";
                    combo.ValueMember = combo == byId ? "Id" : "Number";
                    combo.DataSource = table;
                }

                // A new record's empty field, as CustomerEdit gives it.
                byNumber.SelectedValue = "";
                Assert.Equal(-1, byNumber.SelectedIndex);

                byId.SelectedValue = second.ToString();
                Assert.Equal(1, byId.SelectedIndex);
                byNumber.SelectedIndex = 0;
                byNumber.SelectedValue = (short)2;
                Assert.Equal(1, byNumber.SelectedIndex);
            }
        }
    }
}
