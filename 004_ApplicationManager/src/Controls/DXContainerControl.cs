using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using AppManager.AddIns;
using AppManager.Messaging;
using ApplicationManager.Delegates;
using ApplicationManager.Enumerate;
using ApplicationManager.Interface;
using GarriLio.DXUI;

namespace ApplicationManager.Controls
{
    /// <summary>
    /// Base of every plug-in screen. Each record operation X runs in three steps: StartX on the UI
    /// thread, X on a worker thread, FinishX back on the UI thread. A worker that fails, or ends
    /// itself with Thread.CurrentThread.Abort(), skips FinishX; an exception it does not catch is
    /// shown with ErrorMessage.
    /// </summary>
    public class DXContainerControl : UserControl, IOperation
    {
        const int HeaderHeight = 19;

        protected DataSet _ds;

        DataRow _Data;
        CurrencyManager _DataManager;
        LoadControlState _State;
        DataTable _Language;
        Security _Security = new Security();
        ModuleInfo _ModuleInfo = new ModuleInfo();
        ToolBarSettings _Toolbarsettings;
        bool _IsLoading;
        string _HeaderText;
        string _DescriptionText;
        string _InformationText;
        Image _CaptionImage;
        DXExplorerPanel _LeftControl;
        DXExplorerPanel _RightControl;
        Control _Panel;
        DXContainerControl _Owner;

        public event RecordEventHandler RecordEvent;

        public DXContainerControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            _Toolbarsettings = new ToolBarSettings(this);

            // The constructors of the screens already read the user and the database.
            _Security.UserId = GeneralMembers._UserId;
            _Security.DataBaseName = GeneralMembers._DataBase;

            object[] plugin = GetType().GetCustomAttributes(typeof(ApplicationManager.Attribute.PluginAttribute), false);
            if (plugin.Length > 0)
            {
                ApplicationManager.Attribute.PluginAttribute attribute = (ApplicationManager.Attribute.PluginAttribute)plugin[0];
                _Security.ControlIdentifyId = attribute.InstanceId;
                _ModuleInfo.ModuleId = attribute.InstanceId;
                _ModuleInfo.ModuleName = attribute.ModuleName;
                _ModuleInfo.Description = attribute.Description;
                _ModuleInfo.ModuleType = attribute.ModuleType;
            }
        }

        #region "Property"

        /// <summary>
        /// The record the screen shows.
        /// </summary>
        public DataRow Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        public CurrencyManager DataManager
        {
            get { return _DataManager; }
            set { _DataManager = value; }
        }

        public LoadControlState State
        {
            get { return _State; }
            set { _State = value; }
        }

        /// <summary>
        /// The texts of every screen in every language (Language.xml).
        /// </summary>
        public DataTable Language
        {
            get { return _Language; }
            set { _Language = value; }
        }

        public Security Security
        {
            get { return _Security; }
            set { _Security = value; }
        }

        public ModuleInfo ModuleInfo
        {
            get { return _ModuleInfo; }
            set { _ModuleInfo = value; }
        }

        public ProgramSetting Settings
        {
            get { return GeneralMembers._Settings; }
        }

        public WorkingYear WorkingYear
        {
            get { return GeneralMembers._WorkingYear; }
        }

        public ToolBarSettings Toolbarsettings
        {
            get { return _Toolbarsettings; }
        }

        public MainForm ApplicationMainForm
        {
            get { return GeneralMembers._MainForm; }
        }

        public ACS500 Reader
        {
            get { return GeneralMembers._Reader; }
        }

        public XmlSocket<DeviceMessage> MessageSender
        {
            get { return GeneralMembers.MessageSender; }
        }

        public bool IsLoading
        {
            get { return _IsLoading; }
            set { _IsLoading = value; }
        }

        public string HeaderText
        {
            get { return _HeaderText; }
            set { _HeaderText = value; Invalidate(); }
        }

        public string DescriptionText
        {
            get { return _DescriptionText; }
            set { _DescriptionText = value; Invalidate(); }
        }

        public Image CaptionImage
        {
            get { return _CaptionImage; }
            set { _CaptionImage = value; Invalidate(); }
        }

        /// <summary>
        /// The explorer panel on the left side of the screen.
        /// </summary>
        public DXExplorerPanel LeftControl
        {
            get { return _LeftControl; }
            set { _LeftControl = value; PerformLayout(); }
        }

        public DXExplorerPanel RightControl
        {
            get { return _RightControl; }
            set { _RightControl = value; PerformLayout(); }
        }

        /// <summary>
        /// The work area, laid out between the explorer panels.
        /// </summary>
        public Control Panel
        {
            get { return _Panel; }
            set { _Panel = value; PerformLayout(); }
        }

        #endregion

        #region "Record operations"

        public virtual void StartInitialize()
        {
            Run(Initialize, FinishInitialize, null);
        }

        public virtual void Initialize()
        {
        }

        protected virtual void FinishInitialize()
        {
        }

        public virtual void StartLoadRecord()
        {
            Run(LoadRecord, FinishLoadRecord, null);
        }

        public virtual void LoadRecord()
        {
        }

        protected virtual void FinishLoadRecord()
        {
        }

        public virtual void StartNewRecord()
        {
            Run(NewRecord, FinishNewRecord, RecordState.New);
        }

        public virtual void NewRecord()
        {
        }

        protected virtual void FinishNewRecord()
        {
        }

        public virtual void StartUpdateRecord()
        {
            Run(UpdateRecord, FinishUpdateRecord, RecordState.Update);
        }

        public virtual void UpdateRecord()
        {
        }

        protected virtual void FinishUpdateRecord()
        {
        }

        public virtual void StartDeleteRecord()
        {
            Run(DeleteRecord, FinishDeleteRecord, RecordState.Delete);
        }

        public virtual void DeleteRecord()
        {
        }

        protected virtual void FinishDeleteRecord()
        {
        }

        public virtual void StartFilterRecord()
        {
            Run(FilterRecord, FinishFilterRecord, null);
        }

        public virtual void FilterRecord()
        {
        }

        protected virtual void FinishFilterRecord()
        {
        }

        /// <summary>
        /// Opening a record has no worker step.
        /// </summary>
        public virtual void StartOpenRecord()
        {
            OpenRecord();
        }

        public virtual void OpenRecord()
        {
        }

        public virtual void StartNextRecord()
        {
            Moved(RecordState.Next);
        }

        public virtual void StartPreviousRecord()
        {
            Moved(RecordState.Previous);
        }

        public virtual void StartFirstRecord()
        {
            Moved(RecordState.First);
        }

        public virtual void StartLastRecord()
        {
            Moved(RecordState.Last);
        }

        /// <summary>
        /// Sets the toolbar from State and the current record.
        /// </summary>
        public virtual void RefreshState()
        {
        }

        /// <summary>
        /// A screen opened by LoadControl hands its saved record to the screen that opened it.
        /// </summary>
        protected virtual void SetActiveRecord(object data)
        {
            if (_Owner != null && !_Owner.IsDisposed)
                _Owner.SetActiveRecord(data);
        }

        /// <summary>
        /// A message from the device service, called by the main form on the UI thread.
        /// </summary>
        protected internal virtual void OnReceiveMessage(XmlMessage<DeviceMessage> message)
        {
        }

        void Moved(RecordState state)
        {
            RefreshState();
            if (RecordEvent != null)
                RecordEvent(state, false);
        }

        /// <summary>
        /// Runs work on a worker thread, then finish on the UI thread when the work ended well.
        /// </summary>
        void Run(OperationHandler work, OperationHandler finish, RecordState? state)
        {
            // The handle is needed to come back to the UI thread.
            if (!IsHandleCreated)
                CreateHandle();
            Thread worker = new Thread(delegate ()
            {
                bool done = false;
                try
                {
                    work();
                    done = true;
                }
                catch (ThreadAbortException)
                {
                    Thread.ResetAbort();
                }
                catch (Exception ex)
                {
                    ErrorMessage(ex.Message);
                }
                try
                {
                    BeginInvoke(new OperationHandler(delegate ()
                    {
                        if (done)
                            finish();
                        if (state.HasValue && RecordEvent != null)
                            RecordEvent(state.Value, !done);
                    }));
                }
                catch (InvalidOperationException)
                {
                    // The screen was closed while the worker ran.
                }
            });
            worker.IsBackground = true;
            worker.Start();
        }

        #endregion

        #region "Screens"

        /// <summary>
        /// Opens another screen on a record of this one, in a new tab of the main form.
        /// </summary>
        public void LoadControl(DXContainerControl _control, DataRow sender, LoadControlState _state)
        {
            LoadControl(_control, sender, _control.DataManager, _state);
        }

        /// <summary>
        /// Opens another screen on the current record of a list.
        /// </summary>
        public void LoadControl(DXContainerControl _control, CurrencyManager _manager, LoadControlState _state)
        {
            LoadControl(_control, ((DataRowView)_manager.Current).Row, _manager, _state);
        }

        public void LoadControl(DXContainerControl _control, DataRow sender, CurrencyManager _manager, LoadControlState _state)
        {
            _control._Owner = this;
            _control.Data = sender;
            _control.DataManager = _manager;
            _control.State = _state;
            _control.Language = _Language;
            ApplicationMainForm.LoadControl(_control, _ModuleInfo.ModuleName);
        }

        /// <summary>
        /// Fills the rights of any module from the user's module rows, as the main form does for
        /// the screens it opens.
        /// </summary>
        public void SetControlSecurity(ref Security _security)
        {
            ApplicationMainForm.SetControlSecurity(ref _security);
        }

        #endregion

        #region "Language and messages"

        /// <summary>
        /// The text of one entry of the language table in the given language, or "" when there is
        /// none.
        /// </summary>
        public string GetControlText(DataTable m_table, string m_assm, string m_class, string m_control, EMLanguage m_language)
        {
            string sResult = "";
            DataRow[] dFilter = m_table.Select("AssemblyName='" + m_assm + "' And PluginType='" + m_class + "' And ControlName='" + m_control + "'");
            if (dFilter.Length > 0)
                sResult = dFilter[0][m_language.ToString()].ToString();
            return sResult;
        }

        /// <summary>
        /// Switches the screen to a language: the controls that have a text in the language table
        /// under this screen's assembly and class show it.
        /// </summary>
        public virtual void UpdateLanguage(EMLanguage m_language)
        {
            _Security.Language = m_language;
            if (_Language == null)
                return;
            UpdateLanguage(Controls, m_language);
        }

        void UpdateLanguage(Control.ControlCollection controls, EMLanguage m_language)
        {
            foreach (Control control in controls)
            {
                string text = GetControlText(_Language, GetType().Assembly.ManifestModule.Name, GetType().Name, control.Name, m_language);
                if (text != "")
                    control.Text = text;
                UpdateLanguage(control.Controls, m_language);
            }
        }

        /// <summary>
        /// Every date picker of the screen draws its calendar's days under Mono, whatever the
        /// screen's own UpdateLanguage does.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            ShowCalendarDays(Controls);
            base.OnLoad(e);
        }

        static void ShowCalendarDays(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is DateTimePicker)
                    UIControl.MrDateTimePicker.ShowCalendarDays((DateTimePicker)control);
                ShowCalendarDays(control.Controls);
            }
        }

        public void ErrorMessage(string _message)
        {
            ErrorMessage(_message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows a message box from any thread and waits for the answer.
        /// </summary>
        public virtual DialogResult ErrorMessage(string _message, string _caption, MessageBoxButtons _buttons, MessageBoxIcon _icon)
        {
            if (InvokeRequired)
                return (DialogResult)Invoke(new DialogResultHandler(ErrorMessage), _message, _caption, _buttons, _icon);
            return MessageBox.Show(this, _message, _caption, _buttons, _icon);
        }

        public DialogResult InformationMessage(string _message, string _caption, MessageBoxButtons _buttons, MessageBoxIcon _icon)
        {
            return ErrorMessage(_message, _caption, _buttons, _icon);
        }

        /// <summary>
        /// Shows what a worker is doing in the header, from any thread.
        /// </summary>
        public void SetInformationText(string _text)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(SetInformationText), _text);
                return;
            }
            _InformationText = _text;
            Invalidate();
        }

        #endregion

        #region "Layout"

        /// <summary>
        /// Header on top; left panel, work area and right panel below it.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int left = 3, right = ClientSize.Width - 3, height = Math.Max(0, ClientSize.Height - HeaderHeight - 3);
            if (_LeftControl != null && _LeftControl.Visible)
            {
                _LeftControl.SetBounds(left, HeaderHeight, _LeftControl.Width, height);
                left += _LeftControl.Width + 6;
            }
            if (_RightControl != null && _RightControl.Visible)
            {
                _RightControl.SetBounds(right - _RightControl.Width, HeaderHeight, _RightControl.Width, height);
                right -= _RightControl.Width + 6;
            }
            if (_Panel != null && _Panel.Dock == DockStyle.None)
                _Panel.SetBounds(left, HeaderHeight, Math.Max(0, right - left), height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 3;
            if (_CaptionImage != null)
            {
                e.Graphics.DrawImage(_CaptionImage, x, 1, HeaderHeight - 3, HeaderHeight - 3);
                x += HeaderHeight;
            }
            using (Font bold = new Font(Font, FontStyle.Bold))
            using (Brush brush = new SolidBrush(ForeColor))
            {
                string header = _HeaderText ?? "";
                e.Graphics.DrawString(header, bold, brush, x, 3);
                x += (int)e.Graphics.MeasureString(header, bold).Width + 6;
                string description = _InformationText ?? _DescriptionText;
                if (!string.IsNullOrEmpty(description))
                    e.Graphics.DrawString(description, Font, brush, x, 3);
            }
        }

        #endregion
    }
}
