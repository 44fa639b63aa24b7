/*
 * A combo box that replaces its native list with a ToolStripDropDown hosting whatever control is
 * assigned to PopupControl. The popup is opened in two ways: WndProc catches the reflected
 * CBN_DROPDOWN command and shows the popup, and OnDropDown shows it after collapsing the native
 * list. When the popup closes, the OnCloseUp hook lets a subclass rewrite the text, and setText
 * displays it. PopupControl must be set before the popup is first shown, because ShowDropDown
 * focuses it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CymeRex.Plugins.CustomerManagement.Controls
{
    public class PopupContainerEdit : ComboBox
    {
        private ToolStripControlHost mHost;
        protected ToolStripDropDown mdropDown;

        private const int WM_USER = 0x400;
        /// <summary>
        /// A parent reflects notification messages back to the child control at WM_COMMAND plus
        /// this offset, so a combo-box notification arrives as WM_REFLECT + WM_COMMAND.
        /// </summary>
        private const int WM_REFLECT = WM_USER + 0x1c00;
        private const int WM_COMMAND = 0x111;

        private const int CBN_DROPDOWN = 7;

        private const int CB_SHOWDROPDOWN = 335;

        private Control mPopupControl;
        private string mText = "";

        /// <summary>
        /// Panel that holds the popup control; its ConfirmSelected event closes the popup.
        /// </summary>
        PopupContainerControl container = new PopupContainerControl();
        public PopupContainerEdit()
        {
            container.ConfirmSelected += new EventHandler(container_ConfirmSelected);
            mHost = new ToolStripControlHost(container);
            mHost.Margin = new Padding(0);
            mHost.Padding = new Padding(0);
            mHost.AutoSize = true;
            this.IntegralHeight = true;
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            mdropDown = new ToolStripDropDown();
            mdropDown.Items.Add(mHost);
            mdropDown.Height += 200;
            mdropDown.Closed += new ToolStripDropDownClosedEventHandler(mdropDown_Closed);
        }

        void container_ConfirmSelected(object sender, EventArgs e)
        {
            mdropDown.Close();
        }

        public Control PopupControl
        {
            get { return mPopupControl; }
            set
            {
                mPopupControl = value;
                // Each assignment adds another control to the container and fills it; a null value
                // throws at Dock.
                mPopupControl.Dock = DockStyle.Fill;
                container.Controls.Add(value);
            }
        }

        void mdropDown_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // mText is passed by ref so an override can replace it before setText shows it.
            OnCloseUp(ref mText);
            setText(mText);
        }

        //text 即为 combobox 的 text 
        protected virtual void OnCloseUp(ref string text)
        {

        }

        protected virtual void OnShowing()
        {

        }

        /// <summary>
        /// With DropDownList style only list items can be shown, so the text becomes the single
        /// item and is selected to appear in the box.
        /// </summary>
        internal void setText(string s)
        {
            mText = s;
            this.Items.Clear();
            this.Items.Add(mText);
            this.SelectedIndex = 0;
            this.Invalidate();
        }

        /// <summary>
        /// Returns mText rather than the native text; the setter does not redraw, while setText
        /// does.
        /// </summary>
        public override string Text
        {
            get
            {
                return mText;
            }
            set
            {
                mText = value;
            }
        }
        /// <summary>
        /// Takes bits 16–31, e.g. 0x00070123 gives 7 (CBN_DROPDOWN).
        /// </summary>
        private static int HIWORD(int n)
        {
            return (n >> 16) & 0xffff;
        }
        protected override void WndProc(ref Message m)
        {
            // The notification code is in the high word of wParam; this message is not passed to
            // base, so the native list is not dropped.
            if (m.Msg == (WM_REFLECT + WM_COMMAND) &&
                HIWORD((int)m.WParam) == CBN_DROPDOWN)
            {
                ShowDropDown();
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Only Mono gets here: it sends no CBN_DROPDOWN and drops its own list down, which is
        /// closed for the popup, as the WndProc branch does, once the dropping down is handled.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            BeginInvoke(new MethodInvoker(delegate { DroppedDown = false; ShowDropDown(); }));
        }

        //迫使 combobox 显示下来 
        private void ShowDropDown()
        {
            if (mdropDown != null)
            {
                this.OnShowing();
                // Autosize is turned off so the fixed DropDownWidth and DropDownHeight take
                // effect.
                mHost.AutoSize = false;
                mHost.Width = DropDownWidth;
                mHost.Height = DropDownHeight;

                // Opens the popup directly under the box, at its bottom-left corner.
                mdropDown.Show(this, new Point(0, this.Height));
                mPopupControl.Focus();
            }
        }
    }
}
