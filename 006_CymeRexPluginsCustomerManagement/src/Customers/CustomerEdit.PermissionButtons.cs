/*
 * Handles the buttons that grant and withdraw device permissions for one customer, for two device
 * trees (AC and RF), each with its own permission table. Granting needs the Active box checked and
 * a table picked in frmSelectTable; it then adds or reactivates a permission row for each node
 * returned by GetParentAndChild for the chosen device. Withdrawing goes through RemovePermission,
 * which deletes rows whose DeviceStateId is 0 or null, marks the rest with StateId 7, and then
 * drops group rows that no longer have a TypeId 1 row under their code prefix. GenerateMessage
 * builds a DeviceMessage for a card, and two text boxes keep a card number in step in two formats.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ApplicationManager;
using ApplicationManager.Controls;
using ApplicationManager.Controls.UIControl;
using AppManager.AddIns;
using AppManager.Messaging;
using ApplicationManager.Attribute;
using EMFramework.Utils;
using BradaZo.Controls;

namespace CymeRex.Plugins.CustomerManagement.Customers
{
    public partial class CustomerEdit : DXContainerControl
    {
        #region User Control Operations

        /// <summary>
        /// Matches by code prefix: the selected row's DeviceCode plus "%" picks that row and every
        /// TypeId 1 row whose code begins with it.
        /// </summary>
        private void RemovePermission(DataRow Permission, DataTable PermissionTable)
        {
            try
            {
                DataRow dr = Permission;
                DataRow[] Permissions;
                Permissions = PermissionTable.Select("DeviceCode Like '" + dr["DeviceCode"].ToString() + "%' and TypeId=1");
                Dictionary<int, string> RemovedDevicecodes = new Dictionary<int, string>();
                foreach (DataRow row in Permissions)
                {
                    // A row whose DeviceStateId is 0 or null is deleted outright and its code
                    // remembered; any other row stays, with StateId 7 and " - [Silinecek]"
                    // appended to its name.
                    if (row["DeviceStateId"] == DBNull.Value || Convert.ToInt32(row["DeviceStateId"]) == 0)
                    {
                        // Keyed by DeviceId, so if two matched rows share a DeviceId, Add throws
                        // and the outer empty catch silently skips all the rows after it.
                        RemovedDevicecodes.Add(Convert.ToInt32(row["DeviceId"]), row["DeviceCode"].ToString());
                        row.Delete();
                    }
                    else
                    {
                        row["DisplayName"] = row["DeviceName"].ToString() + " - [Silinecek]";
                        row["StateId"] = 7;
                    }
                }
                // For each deleted code, builds growing prefixes: "A-B-C" gives "A-", "A-B-",
                // "A-B-C-". A prefix that has no TypeId 1 row left gets every row under it
                // removed, whatever its type.
                foreach (string deviceCode in RemovedDevicecodes.Values)
                {
                    string[] Codes = deviceCode.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                    string CodeLastName = "";
                    for (int i = 0; i < Codes.Length; i++)
                    {
                        try
                        {
                            CodeLastName += Codes[i] + "-";
                            // Select skips rows in Deleted state, so rows deleted above no longer
                            // count, while rows marked StateId 7 still keep their prefix alive.
                            Permissions = PermissionTable.Select("DeviceCode Like '" + CodeLastName + "%' and TypeId=1");
                            if (Permissions.Length == 0)
                            {
                                Permissions = PermissionTable.Select("DeviceCode Like '" + CodeLastName + "%'");
                                for (int j = Permissions.Length - 1; j > -1; j--)
                                {
                                    // Rows.Remove detaches the row without leaving a Deleted state
                                    // behind, unlike row.Delete above.
                                    PermissionTable.Rows.Remove(Permissions[j]);
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
            catch{}
        }

        /// <summary>
        /// Messaj oluşturur.
        /// </summary>
        private DeviceMessage GenerateMessage(MessageCommand Command, Guid DeviceId, String PocketId, string mPersonalId, string mDeviceTableId, String CardId, String UserId, long mCardNumber, byte mDeviceTableNo, string mNameSurname, DateTime CardExpirationDate, DeviceType DeviceType)
        {
            // Arg1 holds the DeviceType as its integer text and Arg2 the card id; Data is built by
            // messageParse.CreateCardMessage using this.Security.UserId.
            DeviceMessage snd_Msg = new DeviceMessage(Command, DeviceId);
            snd_Msg.Arg1 = Convert.ToInt32(DeviceType).ToString();
            snd_Msg.Arg2 = CardId;
            snd_Msg.Data = messageParse.CreateCardMessage(PocketId, mPersonalId, mDeviceTableId, this.Security.UserId, mCardNumber, mDeviceTableNo, mNameSurname, CardExpirationDate);

            return snd_Msg;
        }

        private void btnAddPermission_Click(object sender, EventArgs e)
        {
            // No permission can be granted while the Active box is unchecked; the user gets a
            // warning and nothing changes.
            if (!chkActive.Checked)
            {
                MessageBox.Show("Yetki verebilmeniz için personelin aktif olması gerekli!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRow dr = null;
            DataRow[] drs=null;
            EMTreeNodeBound SelectedNode = treeACDeviceList.SelectedNode as EMTreeNodeBound;
            if (SelectedNode == null)
            {
                return;
            }

            // The choice comes from the first table of _dsAccessControlShiftTable; if the user
            // cancels, the method returns before any row is touched.
            frmSelectTable MyFormSelectTable = new frmSelectTable(_dsAccessControlShiftTable.Tables[0]);

            if (DialogResult.OK != MyFormSelectTable.ShowDialog(this))
            {
                return;
            }

            EMTreeNodeBound[] Nodes = treeACDeviceList.GetParentAndChild(SelectedNode);
            foreach (EMTreeNodeBound node in Nodes)
            {
                DataRow dtr = node.DataItem as DataRow;
                // An existing permission row for the same DeviceId is reused, so a second grant
                // updates it instead of adding a duplicate.
                drs = treeACDevicePermission.GetRows("DeviceId", dtr["DeviceId"]);
                if (drs.Length == 0)
                {
                    dr = dtACDEVICE_PERMISSION.NewRow();
                    // ItemArray copies by column position, so the permission table's first columns
                    // must match the device row's layout.
                    dr.ItemArray = dtr.ItemArray;
                    dr["StateId"] = 0;
                    dr["DeviceStateId"] = 0;
                    if (Convert.ToInt32(dtr["TypeId"]) == 1)
                    {
                        // Only TypeId 1 rows get a new PocketId, and only when the row is first
                        // created; a reused row keeps its PocketId.
                        dr["PocketId"] = Guid.NewGuid();
                    }
                    dtACDEVICE_PERMISSION.Rows.Add(dr);
                }
                else
                {
                    dr = drs[0];
                    // Setting StateId back to 0 also undoes the StateId 7 mark that
                    // RemovePermission gives rows it can't delete.
                    dr["StateId"] = 0;
                }
                dr["DeviceName"] = dtr["DeviceName"].ToString();
                // TypeId 0 rows show only the device name; other types take their table name, id
                // and number from the picked row. For example, device "D1" with table "T1" shows
                // "D1 - [T1]".
                if (Convert.ToInt32(dtr["TypeId"]) == 0)
                {
                    dr["DisplayName"] = dtr["DeviceName"].ToString();
                }
                else
                {
                    dr["DeviceTableName"] = MyFormSelectTable.SelectedRow["TableName"].ToString();
                    dr["DeviceTableId"] = MyFormSelectTable.SelectedRow["TableId"].ToString();
                    dr["DeviceTableNo"] = Convert.ToInt32(MyFormSelectTable.SelectedRow["TableNo"]);
                    dr["DisplayName"] = dtr["DeviceName"].ToString() + " - [" + dr["DeviceTableName"].ToString() + "]";
                }
            }
        }

        private void btnRemovePermission_Click(object sender, EventArgs e)
        {
            EMTreeNodeBound SelectedNode = treeACDevicePermission.SelectedNode as EMTreeNodeBound;
            if (SelectedNode == null)
            {
                return;
            }
            DataRow dr = SelectedNode.DataItem as DataRow;
            RemovePermission(dr,dtACDEVICE_PERMISSION);
        }

        /// <summary>
        /// Same steps as btnAddPermission_Click, but for the RF tree, _dsRefectoryEatTable and
        /// dtRFDEVICE_PERMISSION.
        /// </summary>
        private void btnAddYKSPermission_Click(object sender, EventArgs e)
        {
            if (!chkActive.Checked)
            {
                MessageBox.Show("Yetki verebilmeniz için personelin aktif olması gerekli!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRow dr = null;
            DataRow[] drs = null;
            EMTreeNodeBound SelectedNode = treeRFDeviceList.SelectedNode as EMTreeNodeBound;
            if (SelectedNode == null)
            {
                return;
            }

            frmSelectTable MyFormSelectTable = new frmSelectTable(_dsRefectoryEatTable.Tables[0]);

            if (DialogResult.OK != MyFormSelectTable.ShowDialog(this))
            {
                return;
            }

            EMTreeNodeBound[] Nodes = treeRFDeviceList.GetParentAndChild(SelectedNode);
            foreach (EMTreeNodeBound node in Nodes)
            {
                DataRow dtr = node.DataItem as DataRow;
                drs = treeRFDevicePermission.GetRows("DeviceId", dtr["DeviceId"]);
                if (drs.Length == 0)
                {
                    dr = dtRFDEVICE_PERMISSION.NewRow();
                    dr.ItemArray = dtr.ItemArray;
                    dr["StateId"] = 0;
                    dr["DeviceStateId"] = 0;
                    if (Convert.ToInt32(dtr["TypeId"]) == 1)
                    {
                        dr["PocketId"] = Guid.NewGuid();
                    }
                    dtRFDEVICE_PERMISSION.Rows.Add(dr);
                }
                else
                {
                    dr = drs[0];
                    dr["StateId"] = 0;
                }
                dr["DeviceName"] = dtr["DeviceName"].ToString();
                if (Convert.ToInt32(dtr["TypeId"]) == 0)
                {
                    dr["DisplayName"] = dtr["DeviceName"].ToString();
                }
                else
                {
                    dr["DeviceTableName"] = MyFormSelectTable.SelectedRow["TableName"].ToString();
                    dr["DeviceTableId"] = MyFormSelectTable.SelectedRow["TableId"].ToString();
                    dr["DeviceTableNo"] = Convert.ToInt32(MyFormSelectTable.SelectedRow["TableNo"]);
                    dr["DisplayName"] = dtr["DeviceName"].ToString() + " - [" + dr["DeviceTableName"].ToString() + "]";
                }
            }
        }

        private void btnRemoveYKSPermission_Click(object sender, EventArgs e)
        {
            EMTreeNodeBound SelectedNode = treeRFDevicePermission.SelectedNode as EMTreeNodeBound;
            if (SelectedNode == null)
            {
                return;
            }
            DataRow dr = SelectedNode.DataItem as DataRow;
            // The same removal as for AC permissions, applied to the RF permission table.
            RemovePermission(dr, dtRFDEVICE_PERMISSION);
        }
        #endregion

        private delegate void RefreshTreeHandler(TreeNodeCollection nodes, DataSet ds);

        private void txtCardNumber_TextChanged(object sender, EventArgs e)
        {
            long lValue = 0;
            // When ToDec parses the text, its value fills mrTextBox2; when it fails, mrTextBox2 is
            // cleared.
            if (txtCardNumber.Text.ToDec(out lValue))
            {
                mrTextBox2.Text = lValue.ToString();
            }
            else
            {
                mrTextBox2.Text = "";
            }
        }

        private void mrTextBox2_TextChanged(object sender, EventArgs e)
        {
            // Only typing in mrTextBox2 writes back to txtCardNumber; text set on it by
            // txtCardNumber_TextChanged arrives while it isn't focused, so it doesn't feed back.
            if (mrTextBox2.Focused)
            {
                txtCardNumber.Text = ExtensionMethods.ToHex(mrTextBox2.Text);
            }
        }
    }
}
