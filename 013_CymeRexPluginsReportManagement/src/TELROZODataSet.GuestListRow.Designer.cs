#pragma warning disable 1591

namespace CymeRex.Plugins.ReportManagement {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TELROZODataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SP_GET_GUEST_LISTRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_GUEST_LIST.CompanyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CompanyName\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.CompanyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_GUEST_LIST.GroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupName\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.GroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DepartmentName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_GUEST_LIST.DepartmentNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DepartmentName\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.DepartmentNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long RecordNumber {
                get {
                    try {
                        return ((long)(this[this.tableSP_GET_GUEST_LIST.RecordNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RecordNumber\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.RecordNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlakaNo {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_GUEST_LIST.PlakaNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlakaNo\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.PlakaNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TypeId {
                get {
                    try {
                        return ((int)(this[this.tableSP_GET_GUEST_LIST.TypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypeId\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.TypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameLastNameNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.NameLastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameLastNameNull() {
                this[this.tableSP_GET_GUEST_LIST.NameLastNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSexIdNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.SexIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSexIdNull() {
                this[this.tableSP_GET_GUEST_LIST.SexIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableSP_GET_GUEST_LIST.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsActiveNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.ActiveColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetActiveNull() {
                this[this.tableSP_GET_GUEST_LIST.ActiveColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSexNameNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.SexNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSexNameNull() {
                this[this.tableSP_GET_GUEST_LIST.SexNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedUserIdNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.CreatedUserIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedUserIdNull() {
                this[this.tableSP_GET_GUEST_LIST.CreatedUserIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsForWhoNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.ForWhoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetForWhoNull() {
                this[this.tableSP_GET_GUEST_LIST.ForWhoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdentityNumberNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.IdentityNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdentityNumberNull() {
                this[this.tableSP_GET_GUEST_LIST.IdentityNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommingTimeNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.CommingTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommingTimeNull() {
                this[this.tableSP_GET_GUEST_LIST.CommingTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoingTimeNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.GoingTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoingTimeNull() {
                this[this.tableSP_GET_GUEST_LIST.GoingTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedDateNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.CreatedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedDateNull() {
                this[this.tableSP_GET_GUEST_LIST.CreatedDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsforWhoNameNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.forWhoNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetforWhoNameNull() {
                this[this.tableSP_GET_GUEST_LIST.forWhoNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeletedNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.DeletedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeletedNull() {
                this[this.tableSP_GET_GUEST_LIST.DeletedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGuestDetailDeletedNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.GuestDetailDeletedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGuestDetailDeletedNull() {
                this[this.tableSP_GET_GUEST_LIST.GuestDetailDeletedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardNumberNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.CardNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardNumberNull() {
                this[this.tableSP_GET_GUEST_LIST.CardNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardLabelNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.CardLabelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardLabelNull() {
                this[this.tableSP_GET_GUEST_LIST.CardLabelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompanyNameNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.CompanyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompanyNameNull() {
                this[this.tableSP_GET_GUEST_LIST.CompanyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupNameNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.GroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupNameNull() {
                this[this.tableSP_GET_GUEST_LIST.GroupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepartmentNameNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.DepartmentNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepartmentNameNull() {
                this[this.tableSP_GET_GUEST_LIST.DepartmentNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecordNumberNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.RecordNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecordNumberNull() {
                this[this.tableSP_GET_GUEST_LIST.RecordNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlakaNoNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.PlakaNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlakaNoNull() {
                this[this.tableSP_GET_GUEST_LIST.PlakaNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeIdNull() {
                return this.IsNull(this.tableSP_GET_GUEST_LIST.TypeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeIdNull() {
                this[this.tableSP_GET_GUEST_LIST.TypeIdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SP_GET_CUSTOMER_REFECTORY_TRANSACTIONRow : global::System.Data.DataRow {
            
            private SP_GET_CUSTOMER_REFECTORY_TRANSACTIONDataTable tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SP_GET_CUSTOMER_REFECTORY_TRANSACTIONRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION = ((SP_GET_CUSTOMER_REFECTORY_TRANSACTIONDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CustomerId {
                get {
                    return ((global::System.Guid)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerIdColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ReaderId {
                get {
                    return ((global::System.Guid)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.ReaderIdColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.ReaderIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShiftNo {
                get {
                    try {
                        return ((int)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.ShiftNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShiftNo\' in table \'SP_GET_CUSTOMER_REFECTORY_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.ShiftNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EatTimeName {
                get {
                    return ((string)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.EatTimeNameColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.EatTimeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TableId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.TableIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TableId\' in table \'SP_GET_CUSTOMER_REFECTORY_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.TableIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TableNo {
                get {
                    try {
                        return ((int)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.TableNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TableNo\' in table \'SP_GET_CUSTOMER_REFECTORY_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.TableNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccessControlTypeId {
                get {
                    return ((int)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.AccessControlTypeIdColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.AccessControlTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReaderTypeId {
                get {
                    try {
                        return ((int)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.ReaderTypeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReaderTypeId\' in table \'SP_GET_CUSTOMER_REFECTORY_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.ReaderTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tasks {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.TasksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tasks\' in table \'SP_GET_CUSTOMER_REFECTORY_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.TasksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NameLastName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.NameLastNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NameLastName\' in table \'SP_GET_CUSTOMER_REFECTORY_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.NameLastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomerTypeId {
                get {
                    return ((int)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerTypeIdColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CustomerCompanyId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerCompanyIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerCompanyId\' in table \'SP_GET_CUSTOMER_REFECTORY_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerCompanyIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CustomerGroupId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerGroupIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerGroupId\' in table \'SP_GET_CUSTOMER_REFECTORY_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerGroupIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CustomerDepartmentId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerDepartmentIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerDepartmentId\' in table \'SP_GET_CUSTOMER_REFECTORY_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerDepartmentIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.GroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupName\' in table \'SP_GET_CUSTOMER_REFECTORY_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.GroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DepartmentName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.DepartmentNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DepartmentName\' in table \'SP_GET_CUSTOMER_REFECTORY_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.DepartmentNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyName {
                get {
                    return ((string)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CompanyNameColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CompanyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RootName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.RootNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RootName\' in table \'SP_GET_CUSTOMER_REFECTORY_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.RootNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccessControlTypeName {
                get {
                    return ((string)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.AccessControlTypeNameColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.AccessControlTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReaderTypeName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.ReaderTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReaderTypeName\' in table \'SP_GET_CUSTOMER_REFECTORY_TRAN" +
                                "SACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.ReaderTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PermissionNo {
                get {
                    return ((int)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.PermissionNoColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.PermissionNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreatedDateTime {
                get {
                    return ((global::System.DateTime)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CreatedDateTimeColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CreatedDateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReaderName {
                get {
                    return ((string)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.ReaderNameColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.ReaderNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Direction {
                get {
                    return ((int)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.DirectionColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.DirectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DirectionName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.DirectionNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DirectionName\' in table \'SP_GET_CUSTOMER_REFECTORY_TRANS" +
                                "ACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.DirectionNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerCode {
                get {
                    return ((string)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerCodeColumn]));
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreatedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CreatedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedDate\' in table \'SP_GET_CUSTOMER_REFECTORY_TRANSAC" +
                                "TION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CreatedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MainGroup {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.MainGroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MainGroup\' in table \'SP_GET_CUSTOMER_REFECTORY_TRANSACTIO" +
                                "N\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.MainGroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShiftNoNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.ShiftNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShiftNoNull() {
                this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.ShiftNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTableIdNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.TableIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTableIdNull() {
                this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.TableIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTableNoNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.TableNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTableNoNull() {
                this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.TableNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReaderTypeIdNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.ReaderTypeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReaderTypeIdNull() {
                this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.ReaderTypeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTasksNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.TasksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTasksNull() {
                this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.TasksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameLastNameNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.NameLastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameLastNameNull() {
                this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.NameLastNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerCompanyIdNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerCompanyIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerCompanyIdNull() {
                this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerCompanyIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerGroupIdNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerGroupIdColumn);
            }
        }
    }
}

#pragma warning restore 1591
