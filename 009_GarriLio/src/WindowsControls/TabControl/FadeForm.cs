/*
 * A borderless, topmost form kept out of the taskbar that stays hidden until Show displays it
 * without taking focus. When DrawMode is not Normal, its background is filled with the gradient
 * brush assigned through Brush instead of the normal background.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace WindowsControls.TabControl
{
    /// <summary>
    /// Summary description for FadeForm.
    /// </summary>
    internal class FadeForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The Win32 ShowWindow command that shows a window without activating it.
        /// </summary>
        private const int SW_SHOWNOACTIVATE = 4;

        private TabDrawMode drawMode;
        private LinearGradientBrush _Brush;

        public FadeForm()
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.TopLevel = true;
            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.FormBorderStyle = FormBorderStyle.None;
            // Starts hidden, so nothing appears until Show is called.
            this.Visible = false;
        }

        /// <summary>
        /// Hides Form.Show rather than overriding it, so a call through a Form reference runs the
        /// normal Show, which activates the window; reading Handle creates the window if it does
        /// not exist yet.
        /// </summary>
        public new void Show()
        {
            StaticPaint.ShowWindow(Handle, SW_SHOWNOACTIVATE);
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            if (drawMode == TabDrawMode.Normal)
            {
                base.OnPaintBackground(pevent);
                return;
            }
            // Brush must be set before painting in a mode other than Normal, or FillRectangle
            // throws ArgumentNullException; the form never disposes the brush, so whoever assigns
            // it keeps ownership.
            pevent.Graphics.FillRectangle(Brush, this.ClientRectangle);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        public TabDrawMode DrawMode
        {
            get
            {
                return this.drawMode;
            }
            set
            {
                this.drawMode = value;
            }
        }

        public LinearGradientBrush Brush
        {
            get { return _Brush; }
            set { _Brush = value; }
        }
        private TabControlEx tabControlEx1;
        private TabPage tabPage1;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.tabControlEx1 = new WindowsControls.TabControl.TabControlEx();
            this.tabPage1 = new WindowsControls.TabControl.TabPage();
            this.SuspendLayout();
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.BackColor = System.Drawing.Color.Black;
            this.tabControlEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.tabControlEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEx1.DrawMode = WindowsControls.TabControl.TabDrawMode.Gradient;
            this.tabControlEx1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tabControlEx1.Location = new System.Drawing.Point(0, 0);
            this.tabControlEx1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.SelectedIndex = 0;
            this.tabControlEx1.SelectedTabColor = System.Drawing.Color.Black;
            this.tabControlEx1.SelectedTabFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tabControlEx1.Size = new System.Drawing.Size(582, 562);
            this.tabControlEx1.TabColor = System.Drawing.Color.Silver;
            this.tabControlEx1.TabGradientColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabHeight = 20;
            this.tabControlEx1.TabIndex = 0;
            this.tabControlEx1.Tabs.AddRange(new WindowsControls.TabControl.TabPage[] {
            this.tabPage1});
            this.tabControlEx1.TabsBackColor = System.Drawing.Color.Black;
            this.tabControlEx1.TabsLayout = WindowsControls.TabControl.TabsLayout.Top;
            this.tabControlEx1.Text = "tabControlEx1";
            // 
            // tabPage1
            // 
            this.tabPage1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.CloseButton = false;
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(580, 535);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "New Tab Item 1";
            // 
            // FadeForm
            // 
            this.ClientSize = new System.Drawing.Size(582, 562);
            this.Controls.Add(this.tabControlEx1);
            this.Name = "FadeForm";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
