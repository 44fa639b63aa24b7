/*
 * Keeps the intended enabled state of twelve main-toolbar buttons and pushes it to the main form's
 * toolbar on request. When built with a container control, most setters consult that control's
 * Security flags and silently ignore a change the user's rights do not allow; built without one,
 * every setter stores its value. Callers set the flags, or call EnableAllButton or
 * DisableAllButton, and then call SetToolBarSetting, since nothing reaches the toolbar until that
 * call.
 */
using ApplicationManager.Controls;

namespace ApplicationManager.Controls
{
    public class ToolBarSettings
    {
        /// <summary>
        /// Optional; when null, no setter checks rights.
        /// </summary>
        DXContainerControl _control;

        /// <summary>
        /// All flags start false, so a fresh instance disables every button when applied.
        /// </summary>
        bool _NewButton;
        bool _LastButton;
        bool _NextButton;
        bool _PreviousButton;
        bool _FirstButton;
        bool _PasteButton;
        bool _CopyButton;
        bool _CutButton;
        bool _DeleteButton;
        bool _SaveButton;
        bool _OpenButton;
        bool _FindButton;

        public ToolBarSettings(DXContainerControl _control)
        {
            this._control = _control;
        }

        /// <summary>
        /// Without a control every setter stores its value unchecked.
        /// </summary>
        public ToolBarSettings()
        { 
        
        }

        #region " -- Public Properties --"
        /// <summary>
        /// Stored without a rights check, even when a control is present.
        /// </summary>
        public bool FindButton
        {
            set
            {
                _FindButton = value;
            }
            get
            {
                return _FindButton;
            }
        }

        /// <summary>
        /// Needs IsWrite: with a control whose Security.IsWrite is false, any assignment, true or
        /// false, is ignored and the previous value stays, so a true left by EnableAllButton is not
        /// cleared this way.
        /// </summary>
        public bool NewButton
        {
            set
            {

                if (_control != null)
                {
                    if (_control.Security.IsWrite == true)
                    {
                        _NewButton = value;
                    }
                }
                else 
                {
                    _NewButton = value;
                }
                
            }
            get
            {
                return _NewButton;
            }
        }

        /// <summary>
        /// Gated by IsRead, in the same way NewButton is gated by IsWrite.
        /// </summary>
        public bool OpenButton
        {
            set
            {
                if (_control != null)
                {
                    if (_control.Security.IsRead == true)
                    {
                        _OpenButton = value;
                    }
                }
                else
                {
                    _OpenButton = value;
                }
            }
            get
            {
                return _OpenButton;
            }
        }

        /// <summary>
        /// Gated by IsWrite, like NewButton.
        /// </summary>
        public bool SaveButton
        {
            set
            {
                if (_control != null)
                {
                    if (_control.Security.IsWrite == true)
                    {
                        _SaveButton = value;
                    }
                }
                else
                {
                    _SaveButton = value;
                }
            }
            get
            {
                return _SaveButton;
            }
        }

        /// <summary>
        /// Gated by IsDelete; ignored when the control lacks delete rights.
        /// </summary>
        public bool DeleteButton
        {
            set
            {
                if (_control != null)
                {
                    if (_control.Security.IsDelete == true)
                    {
                        _DeleteButton = value;
                    }
                }
                else
                {
                    _DeleteButton = value;
                }

            }
            get
            {
                return _DeleteButton;
            }
        }

        /// <summary>
        /// No rights check, unlike Copy and Paste.
        /// </summary>
        public bool CutButton
        {
            set
            {
                _CutButton = value;

            }
            get
            {
                return _CutButton;
            }
        }

        /// <summary>
        /// Copy is gated by IsWrite, not IsRead.
        /// </summary>
        public bool CopyButton
        {
            set
            {
                if (_control != null)
                {
                    if (_control.Security.IsWrite == true)
                    {
                        _CopyButton = value;
                    }
                }
                else
                {
                    _CopyButton = value;
                }
            }
            get
            {
                return _CopyButton;
            }
        }

        /// <summary>
        /// Gated by IsWrite.
        /// </summary>
        public bool PasteButton
        {
            set
            {
                if (_control != null)
                {
                    if (_control.Security.IsWrite == true)
                    {
                        _PasteButton = value;
                    }
                }
                else
                {
                    _PasteButton = value;
                }
            }
            get
            {
                return _PasteButton;
            }
        }


        /// <summary>
        /// The four navigation setters, First, Previous, Next and Last, are all gated by IsRead.
        /// </summary>
        public bool FirstButton
        {
            set
            {
                if (_control != null)
                {
                    if (_control.Security.IsRead == true)
                    {
                        _FirstButton = value;
                    }
                }
                else
                {
                    _FirstButton = value;
                }
            }
            get
            {
                return _FirstButton;
            }
        }

        public bool PreviousButton
        {
            set
            {   
                if (_control != null)
                {
                    if (_control.Security.IsRead == true)
                    {
                        _PreviousButton = value;
                    }
                }
                else
                {
                    _PreviousButton = value;
                }
            }
            get
            {
                return _PreviousButton;
            }
        }
        public bool NextButton
        {
            set
            {
                if (_control != null)
                {
                    if (_control.Security.IsRead == true)
                    {
                        _NextButton = value;
                    }
                }
                else
                {
                    _NextButton = value;
                }
            }
            get
            {
                return _NextButton;
            }
        }

        public bool LastButton
        {
            set
            {
                if (_control != null)
                {
                    if (_control.Security.IsRead == true)
                    {
                        _LastButton = value;
                    }
                }
                else
                {
                    _LastButton = value;
                }
            }
            get
            {
                return _LastButton;
            }
        }

        #endregion
        
        #region " -- Public Methods --"
        /// <summary>
        /// Copies each flag to the main form toolbar item with that fixed name, between
        /// SuspendLayout and ResumeLayout so the strip lays out once; Previous maps to
        /// toolStripBack. Any exception, such as a missing item name or no main form yet, is
        /// swallowed, so items set before it keep their new state and the rest keep their old one.
        /// </summary>
        public void SetToolBarSetting ()
        {
           
            try{

            GeneralMembers._MainForm.ToolBar.SuspendLayout();
            
            GeneralMembers._MainForm.ToolBar.Items["toolStripNew"].Enabled = _NewButton;
            GeneralMembers._MainForm.ToolBar.Items["toolStripOpen"].Enabled = _OpenButton;
                
            GeneralMembers._MainForm.ToolBar.Items["toolStripSave"].Enabled = _SaveButton;
                
            GeneralMembers._MainForm.ToolBar.Items["toolStripDelete"].Enabled = _DeleteButton;
                
            GeneralMembers._MainForm.ToolBar.Items["toolStripCut"].Enabled = _CutButton;
    
            GeneralMembers._MainForm.ToolBar.Items["toolStripPaste"].Enabled = _PasteButton;
                
            GeneralMembers._MainForm.ToolBar.Items["toolStripCopy"].Enabled = _CopyButton;
                

            GeneralMembers._MainForm.ToolBar.Items["toolStripFirst"].Enabled = _FirstButton;
    
            GeneralMembers._MainForm.ToolBar.Items["toolStripBack"].Enabled = _PreviousButton;
    
            GeneralMembers._MainForm.ToolBar.Items["toolStripNext"].Enabled = _NextButton;

            GeneralMembers._MainForm.ToolBar.Items["toolStripLast"].Enabled = _LastButton;

            GeneralMembers._MainForm.ToolBar.Items["toolStripFind"].Enabled = _FindButton;


            
            GeneralMembers._MainForm.ToolBar.ResumeLayout(true);
            }
            catch
            {
            }

        }
        
        /// <summary>
        /// Writes the fields directly, bypassing the rights checks; the toolbar changes only on the
        /// next SetToolBarSetting.
        /// </summary>
        public void DisableAllButton()
        {
            _NewButton = false;
            _OpenButton = false;
            _SaveButton = false;
            _DeleteButton = false;
            _CutButton = false;
            _PasteButton = false;
            _CopyButton = false;
            _FirstButton = false;
            _PreviousButton = false;
            _NextButton = false;
            _LastButton = false;
            _FindButton = false;
        }

        /// <summary>
        /// Also bypasses the rights checks, and because a gated setter ignores every change when
        /// the right is missing, a button enabled here cannot then be turned off through its
        /// property.
        /// </summary>
        public void EnableAllButton ()
        {
            _NewButton = true;
            _OpenButton = true;
            _SaveButton = true;
            _DeleteButton = true;
            _CutButton = true;
            _PasteButton = true;
            _CopyButton = true;
            _FirstButton = true;
            _PreviousButton = true;
            _NextButton = true;
            _LastButton = true;
            _FindButton = true;

        }

        #endregion

    }

}
