/*
 * Builds the main window's layout inside a form: a console holding left and right explorer panels,
 * each with one bar. It then drives the layout with simulated left-button presses. Items get their
 * Bounds only once painted, so the test paints before pressing and aims at an item's centre. The
 * console's ItemMouseDown handler copies the pressed item's Tag collection into the centre list,
 * and that is how a pressed group's children become pressable there.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GarriLio.DXUI;
using Xunit;

namespace Telrozo.Tests
{
    /// <summary>
    /// The management console as the main window joins it: explorer panels in the console, bars
    /// in the panels, the centre list filled from a pressed group. Runs under a display (Xvfb).
    /// </summary>
    public class GarriLioConsoleTests
    {
        /// <summary>
        /// Calls the protected Control.OnMouseDown through reflection, so the control handles one
        /// left-button press at the location, in its own client coordinates, with no real mouse and
        /// no message queue.
        /// </summary>
        internal static void Press(Control control, Point location)
        {
            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, location.X, location.Y, 0);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }

        /// <summary>
        /// Integer division rounds down: bounds at (10, 20) sized 101 by 31 give (60, 35).
        /// </summary>
        internal static Point Centre(Rectangle bounds)
        {
            return new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
        }

        /// <summary>
        /// Lets the form paint: the bars and the centre list lay their items out while painting.
        /// </summary>
        internal static void Paint(Form form)
        {
            form.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// A fixed-size bar holding a single item, which gives the item room to be laid out when
        /// painted.
        /// </summary>
        static DXExplorerBar Bar(DXExplorerBarItem item)
        {
            DXExplorerBar bar = new DXExplorerBar();
            bar.Size = new Size(180, 150);
            bar.Items.Add(item);
            return bar;
        }

        [Fact]
        public void PressedItemsOfBothPanelsAndOfTheCentreListReachTheConsole()
        {
            using (Form form = new Form())
            {
                form.ClientSize = new Size(800, 600);
                DXManagemetConsol console = new DXManagemetConsol();
                console.Dock = DockStyle.Fill;
                DXExplorerPanel left = new DXExplorerPanel();
                DXExplorerPanel right = new DXExplorerPanel();
                left.AutoSort = right.AutoSort = true;

                DXExplorerBarItem module = new DXExplorerBarItem();
                module.Text = "Modules";
                DXExplorerBarItemCollection modules = new DXExplorerBarItemCollection();
                DXExplorerBarItem child = new DXExplorerBarItem();
                child.Text = "Module";
                modules.Add(child);
                // The group carries its children in Tag, which the ItemMouseDown handler below
                // reads.
                module.Tag = modules;
                DXExplorerBarItem help = new DXExplorerBarItem();
                help.Text = "Help";

                // The right bar is in its panel before the panel joins the console, the left bar
                // after, as MainForm builds them.
                DXExplorerBar rightBar = Bar(help);
                right.Controls.Add(rightBar);
                console.Controls.Add(left);
                console.Controls.Add(right);
                console.LeftExplorerPanel = left;
                console.RightExplorerPanel = right;
                DXExplorerBar leftBar = Bar(module);
                left.Controls.Add(leftBar);
                form.Controls.Add(console);
                form.Show();

                DXExplorerBar pressedBar = null;
                DXExplorerBarItem pressed = null, selected = null;
                console.ItemMouseDown += delegate (DXExplorerBar _bar, DXExplorerBarItem _item)
                {
                    pressedBar = _bar;
                    pressed = _item;
                    // For help, whose Tag holds no collection, the as-cast sets the centre list's
                    // Items to null until module is pressed.
                    console.CenterMenuList.Items = _item.Tag as DXExplorerBarItemCollection;
                };
                // SelectedChange is asserted only for module and child; whether pressing help
                // raises it is not checked.
                console.SelectedChange += delegate (DXExplorerBar _bar, DXExplorerBarItem _item) { selected = _item; };
                // The handlers are attached after Show. Painting now gives help and module their
                // Bounds.
                Paint(form);

                Press(rightBar, Centre(help.Bounds));
                Assert.Same(rightBar, pressedBar);
                Assert.Same(help, pressed);

                Press(leftBar, Centre(module.Bounds));
                Assert.Same(leftBar, pressedBar);
                Assert.Same(module, pressed);
                Assert.Same(module, selected);

                // The module press filled the centre list, and this paint lays out child so that
                // its Bounds can be aimed at.
                Paint(form);
                Press(console.CenterMenuList, Centre(child.Bounds));
                Assert.Same(child, selected);
            }
        }
    }
}
