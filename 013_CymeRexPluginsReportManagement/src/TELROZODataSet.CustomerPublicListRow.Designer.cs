namespace CymeRex.Plugins.ReportManagement {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TELROZODataSet : global::System.Data.DataSet {
        public partial class V_CUSTOMER_PUBLIC_LISTRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerDepartmentIdNull() {
                this[this.tableV_CUSTOMER_PUBLIC_LIST.CustomerDepartmentIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupNameNull() {
                return this.IsNull(this.tableV_CUSTOMER_PUBLIC_LIST.GroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupNameNull() {
                this[this.tableV_CUSTOMER_PUBLIC_LIST.GroupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepartmentNameNull() {
                return this.IsNull(this.tableV_CUSTOMER_PUBLIC_LIST.DepartmentNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepartmentNameNull() {
                this[this.tableV_CUSTOMER_PUBLIC_LIST.DepartmentNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSexNameNull() {
                return this.IsNull(this.tableV_CUSTOMER_PUBLIC_LIST.SexNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSexNameNull() {
                this[this.tableV_CUSTOMER_PUBLIC_LIST.SexNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedUserIdNull() {
                return this.IsNull(this.tableV_CUSTOMER_PUBLIC_LIST.CreatedUserIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedUserIdNull() {
                this[this.tableV_CUSTOMER_PUBLIC_LIST.CreatedUserIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPictureNull() {
                return this.IsNull(this.tableV_CUSTOMER_PUBLIC_LIST.PictureColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPictureNull() {
                this[this.tableV_CUSTOMER_PUBLIC_LIST.PictureColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompanyNameNull() {
                return this.IsNull(this.tableV_CUSTOMER_PUBLIC_LIST.CompanyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompanyNameNull() {
                this[this.tableV_CUSTOMER_PUBLIC_LIST.CompanyNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SP_GET_CUSTOMER_READER_PERMISSIONRow : global::System.Data.DataRow {
            
            private SP_GET_CUSTOMER_READER_PERMISSIONDataTable tableSP_GET_CUSTOMER_READER_PERMISSION;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SP_GET_CUSTOMER_READER_PERMISSIONRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSP_GET_CUSTOMER_READER_PERMISSION = ((SP_GET_CUSTOMER_READER_PERMISSIONDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ReaderId {
                get {
                    return ((global::System.Guid)(this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.ReaderIdColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.ReaderIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RootName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.RootNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RootName\' in table \'SP_GET_CUSTOMER_READER_PERMISSION\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.RootNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReaderName {
                get {
                    return ((string)(this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.ReaderNameColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.ReaderNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PermissionNo {
                get {
                    return ((int)(this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.PermissionNoColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.PermissionNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CustomerId {
                get {
                    return ((global::System.Guid)(this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.CustomerIdColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.CustomerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomerTypeId {
                get {
                    return ((int)(this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.CustomerTypeIdColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.CustomerTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NameLastName {
                get {
                    return ((string)(this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.NameLastNameColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.NameLastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerName {
                get {
                    return ((string)(this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.CustomerNameColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.CustomerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.CompanyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CompanyName\' in table \'SP_GET_CUSTOMER_READER_PERMISSION\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.CompanyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.GroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupName\' in table \'SP_GET_CUSTOMER_READER_PERMISSION\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.GroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DepartmentName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.DepartmentNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DepartmentName\' in table \'SP_GET_CUSTOMER_READER_PERMISSIO" +
                                "N\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.DepartmentNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerCode {
                get {
                    return ((string)(this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.CustomerCodeColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.CustomerCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Permissions {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.PermissionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Permissions\' in table \'SP_GET_CUSTOMER_READER_PERMISSION" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.PermissionsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReaderType {
                get {
                    try {
                        return ((int)(this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.ReaderTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReaderType\' in table \'SP_GET_CUSTOMER_READER_PERMISSION\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.ReaderTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRootNameNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_READER_PERMISSION.RootNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRootNameNull() {
                this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.RootNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompanyNameNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_READER_PERMISSION.CompanyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompanyNameNull() {
                this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.CompanyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupNameNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_READER_PERMISSION.GroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupNameNull() {
                this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.GroupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepartmentNameNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_READER_PERMISSION.DepartmentNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepartmentNameNull() {
                this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.DepartmentNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPermissionsNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_READER_PERMISSION.PermissionsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPermissionsNull() {
                this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.PermissionsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReaderTypeNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_READER_PERMISSION.ReaderTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReaderTypeNull() {
                this[this.tableSP_GET_CUSTOMER_READER_PERMISSION.ReaderTypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIONRow : global::System.Data.DataRow {
            
            private SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIONDataTable tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIONRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION = ((SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIONDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CustomerId {
                get {
                    return ((global::System.Guid)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerIdColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ReaderId {
                get {
                    return ((global::System.Guid)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ReaderIdColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ReaderIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccessControlTypeId {
                get {
                    return ((int)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.AccessControlTypeIdColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.AccessControlTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReaderTypeId {
                get {
                    try {
                        return ((int)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ReaderTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReaderTypeId\' in table \'SP_GET_CUSTOMER_ACCESSCONTROL_TRANSA" +
                                "CTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ReaderTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NameLastName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.NameLastNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NameLastName\' in table \'SP_GET_CUSTOMER_ACCESSCONTROL_TRAN" +
                                "SACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.NameLastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomerTypeId {
                get {
                    return ((int)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerTypeIdColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CustomerCompanyId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerCompanyIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerCompanyId\' in table \'SP_GET_CUSTOMER_ACCESSCONTROL" +
                                "_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerCompanyIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CustomerGroupId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerGroupIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerGroupId\' in table \'SP_GET_CUSTOMER_ACCESSCONTROL_" +
                                "TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerGroupIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CustomerDepartmentId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerDepartmentIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerDepartmentId\' in table \'SP_GET_CUSTOMER_ACCESSCONT" +
                                "ROL_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerDepartmentIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupName {
                get {
                    return ((string)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.GroupNameColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.GroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DepartmentName {
                get {
                    return ((string)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.DepartmentNameColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.DepartmentNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyName {
                get {
                    return ((string)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CompanyNameColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CompanyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RootName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.RootNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RootName\' in table \'SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIO" +
                                "N\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.RootNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccessControlTypeName {
                get {
                    return ((string)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.AccessControlTypeNameColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.AccessControlTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReaderTypeName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ReaderTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReaderTypeName\' in table \'SP_GET_CUSTOMER_ACCESSCONTROL_" +
                                "TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ReaderTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PermissionNo {
                get {
                    return ((int)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.PermissionNoColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.PermissionNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReaderName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ReaderNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReaderName\' in table \'SP_GET_CUSTOMER_ACCESSCONTROL_TRANS" +
                                "ACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ReaderNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerCode {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerCode\' in table \'SP_GET_CUSTOMER_ACCESSCONTROL_TRAN" +
                                "SACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreatedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CreatedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedDate\' in table \'SP_GET_CUSTOMER_ACCESSCONTROL_TRAN" +
                                "SACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CreatedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DirectionName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.DirectionNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DirectionName\' in table \'SP_GET_CUSTOMER_ACCESSCONTROL_T" +
                                "RANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.DirectionNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ExcuseCode {
                get {
                    try {
                        return ((int)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ExcuseCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExcuseCode\' in table \'SP_GET_CUSTOMER_ACCESSCONTROL_TRANSA" +
                                "CTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ExcuseCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExcuseName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ExcuseNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExcuseName\' in table \'SP_GET_CUSTOMER_ACCESSCONTROL_TRAN" +
                                "SACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ExcuseNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReaderTypeIdNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ReaderTypeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReaderTypeIdNull() {
                this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ReaderTypeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameLastNameNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.NameLastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameLastNameNull() {
                this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.NameLastNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerCompanyIdNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerCompanyIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerCompanyIdNull() {
                this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerCompanyIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerGroupIdNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerGroupIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerGroupIdNull() {
                this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerGroupIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerDepartmentIdNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerDepartmentIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerDepartmentIdNull() {
                this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerDepartmentIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRootNameNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.RootNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRootNameNull() {
                this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.RootNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReaderTypeNameNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ReaderTypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReaderTypeNameNull() {
                this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ReaderTypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReaderNameNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ReaderNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReaderNameNull() {
                this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ReaderNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerCodeNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerCodeNull() {
                this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedDateNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CreatedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedDateNull() {
                this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CreatedDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDirectionNameNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.DirectionNameColumn);
            }
        }
    }
}
