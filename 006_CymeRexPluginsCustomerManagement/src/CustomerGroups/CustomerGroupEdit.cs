/*
 * Provides an edit screen for one customer group and its departments, backed by an ASMX
 * web-service proxy. LoadRecord fetches the group's department table and, once per instance, the
 * company list; StartLoadRecord copies the current Data row into the text boxes, and
 * FinishLoadRecord binds the company combo and department grid. On save, StartUpdateRecord
 * validates the controls and writes them back into Data. UpdateRecord then sends the group and the
 * grid's pending department changes to the service inside one server transaction. Navigation,
 * delete and toolbar state all work through the shared Data row, its table's row order and the
 * State value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using ApplicationManager;
using ApplicationManager.Attribute;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using ApplicationManager.Enumerate;

namespace CymeRex.Plugins.CustomerManagement.CustomerGroups
{
  #region Settings
  [PluginAttribute("39D84083-681D-467e-9E56-E0A94B767656", "Müşteri Grupları Tanımlar ve Görüntüler.", "Müşteri Grupları", false, 0)]
  #endregion
  public class CustomerGroupEdit : DXContainerControl
  {
    #region WebServis Tanımlamaları
    /// <summary>
    /// Proxy and security header are created per instance; the constructor points the proxy at its
    /// endpoint and attaches the header before any service call.
    /// </summary>
    srvcCustomerManagement.CustomerManagement _srvCustomerManager = new srvcCustomerManagement.CustomerManagement();
    srvcCustomerManagement.SecurityHeader _CSSecurityHeader = new srvcCustomerManagement.SecurityHeader();

    /// <summary>
    /// Reloaded on every LoadRecord; it holds the grid's unsaved department edits until
    /// UpdateCustomerDepartments reads its changes.
    /// </summary>
    DataSet _dsCustomerDepartments = null;
    /// <summary>
    /// Loaded only once per instance, because LoadRecord skips the fetch when this is already set.
    /// </summary>
    DataSet _dsCustomerCompanys = null;
    #endregion

    #region Initializing
    public CustomerGroupEdit()
    {
      InitializeComponent();
      try
      {
        // The endpoint is Settings.URL followed by the proxy's type name, CustomerManagement, plus
        // ".asmx".
        _srvCustomerManager.Url = Settings.URL + _srvCustomerManager.GetType().Name + ".asmx";
        _CSSecurityHeader.DataBase = Security.DataBaseName;
        _CSSecurityHeader.UserId = Security.UserId;
        _srvCustomerManager.SecurityHeaderValue = _CSSecurityHeader;
      }
      catch
      {
      }
      // With auto-generation off, the grid shows only the three designer columns rather than every
      // column of the department table bound later.
      dataGridView1.AutoGenerateColumns = false;
    }

    public override void UpdateLanguage(EMLanguage m_language)
    {
      base.UpdateLanguage(m_language);
      // Each explorer bar item's caption is looked up by its Key in the current language,
      // overwriting the designer's Turkish text.
      foreach (GarriLio.DXUI.DXExplorerBarItem _dxExplorerBarItem in dxExplorerBar1.Items)
      {
        _dxExplorerBarItem.Text = GetControlText(Language, "DxExplorerBar", "ItemMessage", _dxExplorerBarItem.Key, Security.Language);
      }
    }
    #endregion

    #region LoadRecord
    public override void LoadRecord()
    {
      try
      {
        // A new group has no id yet, so a fixed identifier string is passed in its place.
        if (Data["CustomerGroupId"] == System.DBNull.Value)
        {
           _dsCustomerDepartments = this._srvCustomerManager.GET_CUSTOMER_PUBLIC_DEPARTMENTS("00000000-0000-0000-0000-000000000000", null, null, null, null, null);
        }
        else
        { 
           _dsCustomerDepartments = this._srvCustomerManager.GET_CUSTOMER_PUBLIC_DEPARTMENTS(Data["CustomerGroupId"].ToString(), null, null, null, null, null);
        }
       
        // Grid rows the user adds start with Active set, which UpdateCustomerDepartments later
        // sends to the service.
        _dsCustomerDepartments.Tables[0].Columns["Active"].DefaultValue = 1;

        if (_dsCustomerCompanys == null)
        {
          _dsCustomerCompanys = this._srvCustomerManager.GET_CUSTOMER_PUBLIC_COMPANIES(null, null, null, null, null, 1);
        }
      }
      catch (Exception error)
      {
        ErrorMessage(error.Message);
        // After showing the message, the current thread is aborted with ThreadAbortException, so
        // nothing after LoadRecord on that thread continues.
        System.Threading.Thread.CurrentThread.Abort();
      }
    }
    #endregion

    #region StartLoadRecord
    public override void StartLoadRecord()
    {
      SuspendLayout();
      DataRow _dr = Data;
      txtGroupName.Text = _dr["GroupName"].ToString();
      txtGroupCode.Text = _dr["GroupCode"].ToString();
      txtDescription.Text = _dr["Description"].ToString();

      // A Detached row is one made by StartNewRecord and not yet added to the table, so it shows
      // the localized add-record caption instead of a name.
      if (_dr.RowState == DataRowState.Detached)
      {
        chkActive.Checked = true;
        DescriptionText = GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1002", Security.Language);
      }
      else
      {
        DescriptionText = _dr["GroupName"].ToString();
      }

      // A null Active shows as checked; any stored value overrides the default set just above.
      if (_dr["Active"] != System.DBNull.Value)
        chkActive.Checked = Convert.ToBoolean(_dr["Active"]);
      else
        chkActive.Checked = true;
      ResumeLayout(true);
      RefreshState();
      base.StartLoadRecord();
    }
    #endregion

    #region FinishLoadRecord
    protected override void FinishLoadRecord()
    {
      // DisplayMember and ValueMember are set before DataSource, and SelectedValue after it, so
      // the selection is looked up among the bound company rows.
      cboCompany.DisplayMember = "CompanyName";
      cboCompany.ValueMember = "CompanyId";
      cboCompany.DataSource = _dsCustomerCompanys.Tables[0];
      cboCompany.SelectedValue = Data["CustomerCompanyId"];
      dataGridView1.DataSource = _dsCustomerDepartments.Tables[0];
    }
    #endregion

    #region StartNewRecord
    public override void StartNewRecord()
    {
      if (Security.IsWrite)
      {
        // The new row stays detached from Data.Table until FinishUpdateRecord adds it after a
        // successful save.
        Data = Data.Table.NewRow();
        Data["Active"] = true;
        // INSERT state makes RefreshState leave only Save and Delete enabled.
        State = LoadControlState.INSERT;
        RefreshState();
        StartLoadRecord();
      }
      else
      {
        MessageBox.Show("Yeni Kayıt Ekleme Yetkiniz Yok!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }
    #endregion

    #region DeleteRecord
    public override void DeleteRecord()
    {
      // A row with no id yet, such as an unsaved new one, makes no service call; the null argument
      // means the delete runs without a transaction id.
      if (Data["CustomerGroupId"] != System.DBNull.Value)
        this._srvCustomerManager.DELETE_CUSTOMER_PUBLIC_GROUP(Data["CustomerGroupId"].ToString(), this.Security.UserId, null);
    }
    #endregion

    #region StartDeleteRecord
    public override void StartDeleteRecord()
    {
      if (Security.IsDelete)
      {
        // Only rows already in the table ask for confirmation; an unsaved new row is discarded
        // without a question.
        if (Data.RowState != DataRowState.Detached)
        {
          DialogResult result =
              MessageBox.Show
              (
                  Data["GroupName"].ToString() + GetControlText(Language, "GeneralMessage", "DeleteMessage", "1002", Security.Language),
                  GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language),
                  MessageBoxButtons.YesNo,
                  MessageBoxIcon.Question
              );
          if (result == DialogResult.No)
          {
            return;
          }
        }

        State = LoadControlState.DELETE;
        RefreshState();
        base.StartDeleteRecord();
      }
      else
      {
        MessageBox.Show
        (
          GetControlText(Language, "GeneralMessage", "DeleteMessage", "1003", Security.Language),
          GetControlText(Language, "GeneralMessage", "DeleteMessage", "1001", Security.Language),
          MessageBoxButtons.OK,
          MessageBoxIcon.Hand
        );
      }
    }
    #endregion

    #region FinishDeleteRecord
    protected override void FinishDeleteRecord()
    {
      // Chooses which row to show after the current one is removed. With rows [A, B, C], deleting
      // B (index 1) shows A; deleting A (index 0) shows B; deleting the only row shows a blank new
      // row.
      DataRow _drNew = Data;

      if (Data.Table.Rows.IndexOf(Data) > 0)
      {
        _drNew = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) - 1];
        Data.Delete();
      }
      else if (Data.Table.Rows.IndexOf(Data) == 0)
      {
        if (Data.Table.Rows.Count > 1)
        {
          _drNew = Data.Table.Rows[Data.Table.Rows.IndexOf(Data) + 1];
          Data.Delete();
        }
        else
        {
          _drNew = Data.Table.NewRow();
          Data.Delete();
        }
      }
      else if (Data.Table.Rows.IndexOf(Data) == -1)
      {
        if (Data.RowState == DataRowState.Detached)
        {
          if (Data.Table.Rows.Count > 0)
          {
            _drNew = Data.Table.Rows[Data.Table.Rows.Count - 1];
            Data.Delete();
          }
          else
          {
            _drNew = Data.Table.NewRow();
            Data.Delete();
          }
        }
        else
        {
          // Here the row itself is left as is and a blank new row is shown.
          _drNew = Data.Table.NewRow();
        }
      }
      Data = _drNew;
      // AcceptChanges removes rows marked Deleted from Rows, so the indexes RefreshState computes
      // count only remaining rows.
      Data.Table.AcceptChanges();
      State = LoadControlState.NONE;
      StartLoadRecord();
      RefreshState();
    }
    #endregion

    #region UpdateRecord
    public override void UpdateRecord()
    {
      DataRow _dr = Data;
      // Group and department writes share this transaction id; any exception below rolls both back
      // together.
      string _transactionId = _srvCustomerManager.BeginTransaction();

      try
      {
        if (_dr.RowState == DataRowState.Detached)
        {
          // A new group's returned id is stored in the row so UpdateCustomerDepartments can attach
          // departments to it. The argument order differs from the UPDATE call below, which puts
          // the company id before code and name.
          _dr["CustomerGroupId"] = _srvCustomerManager.SET_CUSTOMER_PUBLIC_GROUP(_dr["GroupCode"].ToString(), _dr["GroupName"].ToString(), _dr["CustomerCompanyId"].ToString(), _dr["Description"].ToString(), Security.UserId, Convert.ToBoolean(_dr["Active"]), _transactionId);
        }
        else if (_dr.RowState == DataRowState.Modified)
        {
          _srvCustomerManager.UPDATE_CUSTOMER_PUBLIC_GROUP(_dr["CustomerGroupId"].ToString(), _dr["CustomerCompanyId"].ToString(), _dr["GroupCode"].ToString(), _dr["GroupName"].ToString(), _dr["Description"].ToString(), Security.UserId, Convert.ToBoolean(_dr["Active"]), _transactionId);
        }

        UpdateCustomerDepartments(_dr["CustomerGroupId"].ToString(), _transactionId);

        _srvCustomerManager.CommitTransaction(_transactionId);
      }
      catch (Exception Err)
      {
        _srvCustomerManager.RoolBackTranscation(_transactionId);
        ErrorMessage(Err.Message);
        System.Threading.Thread.CurrentThread.Abort();
      }
    }
    #endregion

    #region StartUpdateRecord
    public override void StartUpdateRecord()
    {
      try
      {
        tabControlEx1.Focus();
        DataRow _dr = Data;
        
        // A blank or whitespace-only name stops the save before any field is written back to the
        // row.
        if (txtGroupName.Text.Trim() == string.Empty)
        {
           throw new System.Exception(GetControlText(Language, GetType().Assembly.ManifestModule.Name, "CheckData", "1006", Security.Language));
        }

        _dr["GroupName"] = txtGroupName.Text;
        _dr["GroupCode"] = txtGroupCode.Text;
        _dr["Description"] = txtDescription.Text;
        _dr["Active"] = chkActive.Checked;
        // If no company is selected, the name, code, description and Active fields are already
        // written to the row when this throws, and base.StartUpdateRecord is not reached.
        if (cboCompany.SelectedValue == null)
        {
          throw new System.Exception(GetControlText(Language, GetType().Assembly.ManifestModule.Name, "CheckData", "1005", Security.Language));
        }
        _dr["CustomerCompanyId"] = cboCompany.SelectedValue.ToString();
        
        base.StartUpdateRecord();
      }
      catch (Exception error)
      {
        ErrorMessage(error.Message);
      }
    }
    #endregion

    #region FinishUpdateRecord
    protected override void FinishUpdateRecord()
    {
      DataRow _dr = Data;

      // The new row joins the table only here, after the server save has succeeded.
      if (_dr.RowState == DataRowState.Detached)
      {
        _dr.Table.Rows.Add(_dr);
        MessageBox.Show
        (
          GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1000", Security.Language),
          GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language),
          MessageBoxButtons.OK,
          MessageBoxIcon.Information
        );
      }
      else
      {
        MessageBox.Show
        (
          GetControlText(Language, "GeneralMessage", "UpdateRecordMessage", "1000", Security.Language),
          GetControlText(Language, "GeneralMessage", "AddRecordMessage", "1001", Security.Language),
          MessageBoxButtons.OK,
          MessageBoxIcon.Information
        );
      }
      // ModifiedDate is the local clock, not a value returned by the service.
      _dr["ModifiedDate"] = DateTime.Now;
      // Accepting changes makes the row Unchanged, so a later UpdateRecord sends no group update
      // unless fields are edited again.
      _dr.AcceptChanges();
      _dr.Table.AcceptChanges();

      DescriptionText = _dr["GroupName"].ToString();
      SetActiveRecord(_dr);
      // The control disposes itself after every successful save.
      Dispose();
    }
    #endregion

    #region Customer Department Update operation
    public void UpdateCustomerDepartments(string CustomerGroupId, string _transactionId)
    {
      // GetChanges returns a copy holding only Added, Modified and Deleted rows, or null when
      // nothing changed. The id writes below therefore change this copy, not
      // _dsCustomerDepartments.
      DataTable _dtCustomerDepartment = this._dsCustomerDepartments.Tables[0].GetChanges();

      if (_dtCustomerDepartment != null)
      {
        foreach (DataRow Row in _dtCustomerDepartment.Rows)
        {
          if (Row.RowState == DataRowState.Added)
          {
            // Only added rows without an id are inserted; a null Active is sent as false.
            if (Row["CustomerDepartmentId"] == DBNull.Value)
            {
              Row["CustomerDepartmentId"] = _srvCustomerManager.SET_CUSTOMER_PUBLIC_DEPARTMENT(CustomerGroupId, Row["DepartmentCode"].ToString(), Row["DepartmentName"].ToString(), Row["Description"].ToString(), Security.UserId, (Row["Active"] != System.DBNull.Value && Convert.ToBoolean(Row["Active"])), _transactionId);
            }

            Row["CustomerGroupId"] = CustomerGroupId;
          }
          else if (Row.RowState == DataRowState.Modified)
          {
            // Modified rows without an id are skipped.
            if (Row["CustomerDepartmentId"] != System.DBNull.Value)
            {
              this._srvCustomerManager.UPDATE_CUSTOMER_PUBLIC_DEPARTMENT(Row["CustomerDepartmentId"].ToString(), Row["CustomerGroupId"].ToString(), Row["DepartmentCode"].ToString(), Row["DepartmentName"].ToString(), Row["Description"].ToString(), Security.UserId, Convert.ToBoolean(Row["Active"]), _transactionId);
            }
          }
          else if (Row.RowState == DataRowState.Deleted)
          {
            // A Deleted row's current values cannot be read, so RejectChanges restores them to
            // read the id, and Delete marks the row again afterwards.
            Row.RejectChanges();
            if (Row["CustomerDepartmentId"] != System.DBNull.Value)
              this._srvCustomerManager.DELETE_CUSTOMER_PUBLIC_DEPARTMENT(Row["CustomerDepartmentId"].ToString(), Security.UserId, _transactionId);

            Row.Delete();
          }
        }
      }
    }
    #endregion

    #region StartNextRecord
    public override void StartNextRecord()
    {
      DataRow _dr = Data;
      int _inx = _dr.Table.Rows.IndexOf(_dr);

      // At the last row nothing happens, not even the base call, unlike StartPreviousRecord, which
      // calls base either way.
      if (_inx + 1 < _dr.Table.Rows.Count)
      {
        _dr = _dr.Table.Rows[_inx + 1];
        Data = _dr;
        RefreshState();
        StartLoadRecord();
        base.StartNextRecord();
      }
    }
    #endregion

    #region StartPreviousRecord
    public override void StartPreviousRecord()
    {
      DataRow _dr = Data;
      int _inx = _dr.Table.Rows.IndexOf(_dr);
      if (_inx - 1 >= 0)
      {
        _dr = _dr.Table.Rows[_inx - 1];
        Data = _dr;
        StartLoadRecord();
        RefreshState();
        base.StartPreviousRecord();
      }
      else
      {
        base.StartPreviousRecord();
      }
    }
    #endregion

    #region StartFirstRecord
    public override void StartFirstRecord()
    {
      DataRow _dr = Data;
      // Expects at least one row; an empty table makes Rows[0] throw.
      _dr = _dr.Table.Rows[0];
      Data = _dr;
      StartLoadRecord();
      RefreshState();
      base.StartFirstRecord();
    }
    #endregion

    #region StartLastRecord
    public override void StartLastRecord()
    {
      DataRow _dr = Data;
      // With an empty table the index is Count - 1 = -1, which throws.
      _dr = _dr.Table.Rows[_dr.Table.Rows.Count - 1];
      Data = _dr;
      StartLoadRecord();
      RefreshState();
      base.StartLastRecord();
    }
    #endregion

    #region RefreshState
    public override void RefreshState()
    {
      #region State NONE
      if (this.State == LoadControlState.NONE)
      {
        Toolbarsettings.NewButton = true;

        // The Next/Last values set here are overwritten by the position check below.
        if (Data.Table.Rows.Count > 0)
        {
          Toolbarsettings.SaveButton = true;
          Toolbarsettings.NextButton = true;
          Toolbarsettings.LastButton = true;
          Toolbarsettings.CopyButton = true;
          Toolbarsettings.DeleteButton = true;
        }
        else
        {
          Toolbarsettings.SaveButton = false;
          Toolbarsettings.NextButton = false;
          Toolbarsettings.LastButton = false;
          Toolbarsettings.CopyButton = false;
          Toolbarsettings.DeleteButton = false;
        }

        // For three rows, index 0 disables First/Previous, while index 2 disables Next/Last. A
        // detached row has index -1, so First/Previous are off and Next/Last are on whenever the
        // table has rows.
        if (Data.Table.Rows.IndexOf(Data) > 0)
        {
          Toolbarsettings.FirstButton = true;
          Toolbarsettings.PreviousButton = true;
        }
        else
        {
          Toolbarsettings.FirstButton = false;
          Toolbarsettings.PreviousButton = false;
        }

        if (Data.Table.Rows.IndexOf(Data) < Data.Table.Rows.Count - 1)
        {
          Toolbarsettings.NextButton = true;
          Toolbarsettings.LastButton = true;
        }
        else
        {
          Toolbarsettings.NextButton = false;
          Toolbarsettings.LastButton = false;
        }

        Toolbarsettings.SetToolBarSetting();
      }
      #endregion

      #region State INSERT
      if (this.State == LoadControlState.INSERT)
      {
        Toolbarsettings.DisableAllButton();
        Toolbarsettings.SaveButton = true;
        Toolbarsettings.DeleteButton = true;
        Toolbarsettings.SetToolBarSetting();
      }
      #endregion

      #region State DELETE
      if (this.State == LoadControlState.DELETE)
      {
        Toolbarsettings.DisableAllButton();
        Toolbarsettings.SetToolBarSetting();
      }
      #endregion
    }
    #endregion

    #region Explorer Bar Event
    private void dxExplorerBar1_SelectedChange(GarriLio.DXUI.DXExplorerBar _bar, GarriLio.DXUI.DXExplorerBarItem _item)
    {
      // Keys "1000" (save), "1001" (delete) and "1003" (new) act only when the matching toolbar
      // flag from RefreshState is set; "1002" opens the group list report without a check.
      switch (_item.Key)
      {
        case "1000":
          if (Toolbarsettings.SaveButton)
          {
            StartUpdateRecord();
          }
          break;
        case "1001":
          if (Toolbarsettings.DeleteButton)
          {
            StartDeleteRecord();
          }
          break;

        case "1002":
          RptCustomerGroupList _objList = new RptCustomerGroupList();
          _objList.DataManager = DataManager;
          ApplicationMainForm.LoadControl(_objList,ModuleInfo.ModuleName);
          break;
        case "1003":
          if (Toolbarsettings.NewButton)
          {
            StartNewRecord();
          }
          break;
      }
    }
    #endregion

    #region dataGridView1_CellContentClick

    private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      // Index 2 is the "Sil" link column. ColumnIndex follows the column's Index, not its
      // DisplayIndex, so user reordering does not change it.
      if (e.ColumnIndex == 2)
      {
        try
        {
          DataRow _drDelete = (dataGridView1.CurrentRow.DataBoundItem as DataRowView).Row;
          // The row is only marked Deleted here; the server delete happens in
          // UpdateCustomerDepartments on the next save. Any exception, such as a row without a
          // bound DataRowView, is swallowed.
          _drDelete.Delete();
        }
        catch
        {
        }
      }
    }
    #endregion

    #region Component Designer generated code
    private GarriLio.DXUI.DXExplorerPanel dxExplorerPanel1;
    private WindowsControls.TabControl.TabControlEx tabControlEx1;
    private WindowsControls.TabControl.TabPage tabPage1;
    private System.ComponentModel.IContainer components;
    private MrCheckBox chkActive;
    private MrTextBox txtDescription;
    private MrLabel label6;
    private MrTextBox txtGroupName;
    private MrLabel label1;
    private WindowsControls.TabControl.TabPage tabPage2;
    private MrDataGridView dataGridView1;
    private System.Windows.Forms.ComboBox cboCompany;
    private MrLabel label2;
    private MrPanel mrPanel1;
    private GarriLio.DXUI.DXExplorerBar dxExplorerBar1;
    private MrLabel mrLabel1;
    private MrTextBox txtGroupCode;
    /// <summary>
    /// Column2 binds DepartmentCode, NameLastName binds DepartmentName, and Column1 is the unbound
    /// delete link at index 2.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    private System.Windows.Forms.DataGridViewTextBoxColumn NameLastName;
    private System.Windows.Forms.DataGridViewLinkColumn Column1;

    /// <summary>
    /// Builds the layout, gives the explorer items their keys 1003, 1000 and 1001, and wires the
    /// SelectedChange and CellContentClick handlers.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerGroupEdit));
      GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem1 = new GarriLio.DXUI.DXExplorerBarItem();
      GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle1 = new GarriLio.DXUI.DXExplorerBarStyle();
      GarriLio.Framework.StateStyle stateStyle1 = new GarriLio.Framework.StateStyle();
      GarriLio.Framework.StateStyle stateStyle2 = new GarriLio.Framework.StateStyle();
      GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem2 = new GarriLio.DXUI.DXExplorerBarItem();
      GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle2 = new GarriLio.DXUI.DXExplorerBarStyle();
      GarriLio.Framework.StateStyle stateStyle3 = new GarriLio.Framework.StateStyle();
      GarriLio.Framework.StateStyle stateStyle4 = new GarriLio.Framework.StateStyle();
      GarriLio.DXUI.DXExplorerBarItem dxExplorerBarItem3 = new GarriLio.DXUI.DXExplorerBarItem();
      GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle3 = new GarriLio.DXUI.DXExplorerBarStyle();
      GarriLio.DXUI.DXExplorerBarStyle dxExplorerBarStyle4 = new GarriLio.DXUI.DXExplorerBarStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      this.cboCompany = new System.Windows.Forms.ComboBox();
      this.dxExplorerPanel1 = new GarriLio.DXUI.DXExplorerPanel();
      this.dxExplorerBar1 = new GarriLio.DXUI.DXExplorerBar();
      this.tabControlEx1 = new WindowsControls.TabControl.TabControlEx();
      this.tabPage1 = new WindowsControls.TabControl.TabPage();
      this.mrPanel1 = new MrPanel();
      this.mrLabel1 = new MrLabel();
      this.txtGroupCode = new MrTextBox();
      this.label2 = new MrLabel();
      this.label1 = new MrLabel();
      this.chkActive = new MrCheckBox();
      this.txtGroupName = new MrTextBox();
      this.txtDescription = new MrTextBox();
      this.label6 = new MrLabel();
      this.tabPage2 = new WindowsControls.TabControl.TabPage();
      this.dataGridView1 = new MrDataGridView();
      this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.NameLastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column1 = new System.Windows.Forms.DataGridViewLinkColumn();
      this.dxExplorerPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).BeginInit();
      this.tabPage1.SuspendLayout();
      this.mrPanel1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
      this.SuspendLayout();
      // 
      // cboCompany
      // 
      this.cboCompany.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboCompany.FormattingEnabled = true;
      this.cboCompany.Location = new System.Drawing.Point(148, 24);
      this.cboCompany.Name = "cboCompany";
      this.cboCompany.Size = new System.Drawing.Size(567, 21);
      this.cboCompany.TabIndex = 1;
      // 
      // dxExplorerPanel1
      // 
      this.dxExplorerPanel1.AutoSort = true;
      this.dxExplorerPanel1.BackColor = System.Drawing.Color.Transparent;
      this.dxExplorerPanel1.Controls.Add(this.dxExplorerBar1);
      this.dxExplorerPanel1.Image = null;
      this.dxExplorerPanel1.Location = new System.Drawing.Point(762, 44);
      this.dxExplorerPanel1.Name = "dxExplorerPanel1";
      this.dxExplorerPanel1.Size = new System.Drawing.Size(198, 245);
      this.dxExplorerPanel1.TabIndex = 0;
      // 
      // dxExplorerBar1
      // 
      this.dxExplorerBar1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.dxExplorerBar1.ForeColor = System.Drawing.Color.White;
      this.dxExplorerBar1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBar1.Image")));
      dxExplorerBarItem1.BackColor = System.Drawing.Color.Empty;
      dxExplorerBarItem1.Bounds = new System.Drawing.Rectangle(15, 35, 148, 17);
      dxExplorerBarItem1.Description = null;
      dxExplorerBarItem1.Enabled = true;
      dxExplorerBarItem1.Font = new System.Drawing.Font("Verdana", 8F);
      dxExplorerBarItem1.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem1.Image")));
      dxExplorerBarItem1.Key = "1003";
      stateStyle1.BackColor = System.Drawing.Color.Honeydew;
      stateStyle1.BorderColor = System.Drawing.Color.Gray;
      stateStyle1.FadeColor = System.Drawing.Color.DarkGray;
      stateStyle1.Font = new System.Drawing.Font("Verdana", 8F);
      stateStyle1.ForeColor = System.Drawing.Color.Blue;
      dxExplorerBarStyle1.HoverStyle = stateStyle1;
      stateStyle2.BackColor = System.Drawing.Color.Transparent;
      stateStyle2.BorderColor = System.Drawing.Color.Transparent;
      stateStyle2.FadeColor = System.Drawing.Color.SteelBlue;
      stateStyle2.Font = new System.Drawing.Font("Verdana", 8F);
      stateStyle2.ForeColor = System.Drawing.Color.Black;
      dxExplorerBarStyle1.NormalStyle = stateStyle2;
      dxExplorerBarItem1.Style = dxExplorerBarStyle1;
      dxExplorerBarItem1.Tag = null;
      dxExplorerBarItem1.Text = "Yeni Kayıt";
      dxExplorerBarItem2.BackColor = System.Drawing.Color.Empty;
      dxExplorerBarItem2.Bounds = new System.Drawing.Rectangle(15, 57, 148, 17);
      dxExplorerBarItem2.Description = null;
      dxExplorerBarItem2.Enabled = true;
      dxExplorerBarItem2.Font = new System.Drawing.Font("Verdana", 8F);
      dxExplorerBarItem2.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem2.Image")));
      dxExplorerBarItem2.Key = "1000";
      stateStyle3.BackColor = System.Drawing.Color.Transparent;
      stateStyle3.BorderColor = System.Drawing.Color.Gray;
      stateStyle3.FadeColor = System.Drawing.Color.SteelBlue;
      stateStyle3.Font = new System.Drawing.Font("Verdana", 8F);
      stateStyle3.ForeColor = System.Drawing.Color.Black;
      dxExplorerBarStyle2.HoverStyle = stateStyle3;
      stateStyle4.BackColor = System.Drawing.Color.Transparent;
      stateStyle4.BorderColor = System.Drawing.Color.Transparent;
      stateStyle4.FadeColor = System.Drawing.Color.SteelBlue;
      stateStyle4.Font = new System.Drawing.Font("Verdana", 8F);
      stateStyle4.ForeColor = System.Drawing.Color.Black;
      dxExplorerBarStyle2.NormalStyle = stateStyle4;
      dxExplorerBarItem2.Style = dxExplorerBarStyle2;
      dxExplorerBarItem2.Tag = null;
      dxExplorerBarItem2.Text = "Kaydet";
      dxExplorerBarItem3.BackColor = System.Drawing.Color.Empty;
      dxExplorerBarItem3.Bounds = new System.Drawing.Rectangle(15, 79, 148, 17);
      dxExplorerBarItem3.Description = null;
      dxExplorerBarItem3.Enabled = true;
      dxExplorerBarItem3.Font = new System.Drawing.Font("Verdana", 8F);
      dxExplorerBarItem3.Image = ((System.Drawing.Image)(resources.GetObject("dxExplorerBarItem3.Image")));
      dxExplorerBarItem3.Key = "1001";
      dxExplorerBarStyle3.HoverStyle = stateStyle1;
      dxExplorerBarStyle3.NormalStyle = stateStyle2;
      dxExplorerBarItem3.Style = dxExplorerBarStyle3;
      dxExplorerBarItem3.Tag = null;
      dxExplorerBarItem3.Text = "Sil";
      this.dxExplorerBar1.Items.AddRange(new GarriLio.DXUI.DXExplorerBarItem[] {
            dxExplorerBarItem1,
            dxExplorerBarItem2,
            dxExplorerBarItem3});
      this.dxExplorerBar1.Location = new System.Drawing.Point(10, 20);
      this.dxExplorerBar1.Name = "dxExplorerBar1";
      this.dxExplorerBar1.RenderMode = GarriLio.DXUI.Interface.DXRenderMode.Office2007;
      this.dxExplorerBar1.Size = new System.Drawing.Size(178, 189);
      dxExplorerBarStyle4.HoverStyle = stateStyle1;
      dxExplorerBarStyle4.NormalStyle = stateStyle2;
      this.dxExplorerBar1.Style = dxExplorerBarStyle4;
      this.dxExplorerBar1.TabIndex = 14;
      this.dxExplorerBar1.Text = "İşlemler";
      this.dxExplorerBar1.SelectedChange += new GarriLio.DXUI.DXExplorerHandler(this.dxExplorerBar1_SelectedChange);
      // 
      // tabControlEx1
      // 
      this.tabControlEx1.BackColor = System.Drawing.Color.Transparent;
      this.tabControlEx1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
      this.tabControlEx1.DrawMode = WindowsControls.TabControl.TabDrawMode.OwnerDrawFixed;
      this.tabControlEx1.Font = new System.Drawing.Font("Tahoma", 8F);
      this.tabControlEx1.Location = new System.Drawing.Point(23, 44);
      this.tabControlEx1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.tabControlEx1.Name = "tabControlEx1";
      this.tabControlEx1.SelectedIndex = 0;
      this.tabControlEx1.SelectedTabColor = System.Drawing.Color.Black;
      this.tabControlEx1.SelectedTabFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.tabControlEx1.Size = new System.Drawing.Size(733, 522);
      this.tabControlEx1.TabColor = System.Drawing.Color.Silver;
      this.tabControlEx1.TabGradientColor = System.Drawing.Color.Black;
      this.tabControlEx1.TabHeight = 20;
      this.tabControlEx1.TabIndex = 2;
      this.tabControlEx1.Tabs.AddRange(new WindowsControls.TabControl.TabPage[] {
            this.tabPage1,
            this.tabPage2});
      this.tabControlEx1.TabsBackColor = System.Drawing.Color.Black;
      this.tabControlEx1.TabsLayout = default(WindowsControls.TabControl.TabsLayout);
      this.tabControlEx1.Text = "tabControlEx1";
      // 
      // tabPage1
      // 
      this.tabPage1.AutoSize = true;
      this.tabPage1.BackColor = System.Drawing.Color.Transparent;
      this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.tabPage1.CloseButton = false;
      this.tabPage1.Controls.Add(this.mrPanel1);
      this.tabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabPage1.Location = new System.Drawing.Point(0, 0);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Size = new System.Drawing.Size(731, 495);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "Genel Bilgiler";
      // 
      // mrPanel1
      // 
      this.mrPanel1.Controls.Add(this.mrLabel1);
      this.mrPanel1.Controls.Add(this.txtGroupCode);
      this.mrPanel1.Controls.Add(this.cboCompany);
      this.mrPanel1.Controls.Add(this.label2);
      this.mrPanel1.Controls.Add(this.label1);
      this.mrPanel1.Controls.Add(this.chkActive);
      this.mrPanel1.Controls.Add(this.txtGroupName);
      this.mrPanel1.Controls.Add(this.txtDescription);
      this.mrPanel1.Controls.Add(this.label6);
      this.mrPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mrPanel1.Location = new System.Drawing.Point(0, 0);
      this.mrPanel1.Name = "mrPanel1";
      this.mrPanel1.Size = new System.Drawing.Size(731, 495);
      this.mrPanel1.TabIndex = 116;
      // 
      // mrLabel1
      // 
      this.mrLabel1.BackColor = System.Drawing.Color.Black;
      this.mrLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
      this.mrLabel1.ForeColor = System.Drawing.Color.White;
      this.mrLabel1.Location = new System.Drawing.Point(3, 54);
      this.mrLabel1.Name = "mrLabel1";
      this.mrLabel1.Size = new System.Drawing.Size(141, 13);
      this.mrLabel1.TabIndex = 117;
      this.mrLabel1.Text = "Departman Kodu";
      this.mrLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtGroupCode
      // 
      this.txtGroupCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.txtGroupCode.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
      this.txtGroupCode.Location = new System.Drawing.Point(148, 51);
      this.txtGroupCode.Name = "txtGroupCode";
      this.txtGroupCode.Size = new System.Drawing.Size(567, 21);
      this.txtGroupCode.TabIndex = 2;
      // 
      // label2
      // 
      this.label2.BackColor = System.Drawing.Color.Black;
      this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
      this.label2.ForeColor = System.Drawing.Color.White;
      this.label2.Location = new System.Drawing.Point(3, 27);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(141, 13);
      this.label2.TabIndex = 115;
      this.label2.Text = "Firma Adı";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label1
      // 
      this.label1.BackColor = System.Drawing.Color.Black;
      this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
      this.label1.ForeColor = System.Drawing.Color.White;
      this.label1.Location = new System.Drawing.Point(3, 81);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(141, 13);
      this.label1.TabIndex = 103;
      this.label1.Text = "Departman Tanımı";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // chkActive
      // 
      this.chkActive.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.chkActive.BackColor = System.Drawing.Color.Black;
      this.chkActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkActive.ForeColor = System.Drawing.Color.White;
      this.chkActive.Location = new System.Drawing.Point(43, 462);
      this.chkActive.Name = "chkActive";
      this.chkActive.Size = new System.Drawing.Size(113, 18);
      this.chkActive.TabIndex = 5;
      this.chkActive.Text = "Aktif";
      this.chkActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkActive.UseVisualStyleBackColor = false;
      // 
      // txtGroupName
      // 
      this.txtGroupName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.txtGroupName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
      this.txtGroupName.Location = new System.Drawing.Point(148, 78);
      this.txtGroupName.Name = "txtGroupName";
      this.txtGroupName.Size = new System.Drawing.Size(567, 21);
      this.txtGroupName.TabIndex = 3;
      // 
      // txtDescription
      // 
      this.txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.txtDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
      this.txtDescription.Location = new System.Drawing.Point(148, 105);
      this.txtDescription.Multiline = true;
      this.txtDescription.Name = "txtDescription";
      this.txtDescription.Size = new System.Drawing.Size(567, 351);
      this.txtDescription.TabIndex = 5;
      // 
      // label6
      // 
      this.label6.BackColor = System.Drawing.Color.Black;
      this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
      this.label6.ForeColor = System.Drawing.Color.White;
      this.label6.Location = new System.Drawing.Point(3, 105);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(141, 13);
      this.label6.TabIndex = 110;
      this.label6.Text = "Açıklama";
      this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tabPage2
      // 
      this.tabPage2.BackColor = System.Drawing.Color.Transparent;
      this.tabPage2.CloseButton = false;
      this.tabPage2.Controls.Add(this.dataGridView1);
      this.tabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabPage2.Location = new System.Drawing.Point(0, 0);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Size = new System.Drawing.Size(731, 495);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "Bölümler";
      // 
      // dataGridView1
      // 
      this.dataGridView1.AllowUserToOrderColumns = true;
      this.dataGridView1.AllowUserToResizeColumns = false;
      this.dataGridView1.AllowUserToResizeRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
      dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
      this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dataGridView1.BackgroundColor = System.Drawing.Color.Black;
      this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
      this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.NameLastName,
            this.Column1});
      this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataGridView1.Location = new System.Drawing.Point(0, 0);
      this.dataGridView1.MultiSelect = false;
      this.dataGridView1.Name = "dataGridView1";
      this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.Info;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.dataGridView1.RowHeadersWidth = 25;
      this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
      this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
      this.dataGridView1.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Black;
      this.dataGridView1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 8F);
      this.dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
      this.dataGridView1.ShowRowErrors = false;
      this.dataGridView1.Size = new System.Drawing.Size(731, 495);
      this.dataGridView1.TabIndex = 3;
      this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
      // 
      // Column2
      // 
      this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.Column2.DataPropertyName = "DepartmentCode";
      this.Column2.HeaderText = "Bölüm kodu";
      this.Column2.Name = "Column2";
      // 
      // NameLastName
      // 
      this.NameLastName.DataPropertyName = "DepartmentName";
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8F);
      this.NameLastName.DefaultCellStyle = dataGridViewCellStyle5;
      this.NameLastName.HeaderText = "Bölüm Adı";
      this.NameLastName.Name = "NameLastName";
      // 
      // Column1
      // 
      this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.Column1.HeaderText = "Sil";
      this.Column1.LinkColor = System.Drawing.Color.White;
      this.Column1.Name = "Column1";
      this.Column1.Text = "Sil";
      this.Column1.UseColumnTextForLinkValue = true;
      this.Column1.VisitedLinkColor = System.Drawing.Color.White;
      this.Column1.Width = 30;
      // 
      // CustomerGroupEdit
      // 
      this.CaptionImage = ((System.Drawing.Image)(resources.GetObject("$this.CaptionImage")));
      this.Controls.Add(this.dxExplorerPanel1);
      this.Controls.Add(this.tabControlEx1);
      this.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
      this.HeaderText = "Modül Grubu";
      this.LeftControl = this.dxExplorerPanel1;
      this.Name = "CustomerGroupEdit";
      this.Panel = this.tabControlEx1;
      this.Size = new System.Drawing.Size(860, 605);
      this.dxExplorerPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).EndInit();
      this.tabPage1.ResumeLayout(false);
      this.mrPanel1.ResumeLayout(false);
      this.mrPanel1.PerformLayout();
      this.tabPage2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
