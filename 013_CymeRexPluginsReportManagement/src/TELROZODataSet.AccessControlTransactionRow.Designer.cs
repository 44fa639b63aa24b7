namespace CymeRex.Plugins.ReportManagement {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TELROZODataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIONRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDirectionNameNull() {
                this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.DirectionNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExcuseCodeNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ExcuseCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExcuseCodeNull() {
                this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ExcuseCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExcuseNameNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ExcuseNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExcuseNameNull() {
                this[this.tableSP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.ExcuseNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIONRow : global::System.Data.DataRow {
            
            private SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIONDataTable tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIONRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION = ((SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIONDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CustomerId {
                get {
                    return ((global::System.Guid)(this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerIdColumn]));
                }
                set {
                    this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerCode {
                get {
                    return ((string)(this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerCodeColumn]));
                }
                set {
                    this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NameLastName {
                get {
                    return ((string)(this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.NameLastNameColumn]));
                }
                set {
                    this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.NameLastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTI" +
                                "ON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime JobTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.JobTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JobTime\' in table \'SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACT" +
                                "ION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.JobTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime InTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.InTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InTime\' in table \'SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSA" +
                                "CTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.InTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime OutTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.OutTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutTime\' in table \'SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRAN" +
                                "SACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.OutTimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid LetTimeId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.LetTimeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LetTimeId\' in table \'SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TR" +
                                "ANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.LetTimeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LetTimeName {
                get {
                    try {
                        return ((string)(this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.LetTimeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LetTimeName\' in table \'SP_RPT_GET_CUSTOMER_ACCESSCONTROL_" +
                                "TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.LetTimeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Late {
                get {
                    try {
                        return ((int)(this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.LateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Late\' in table \'SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSA" +
                                "CTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.LateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LateTime {
                get {
                    try {
                        return ((string)(this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.LateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LateTime\' in table \'SP_RPT_GET_CUSTOMER_ACCESSCONTROL" +
                                "_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.LateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.GroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupName\' in table \'SP_RPT_GET_CUSTOMER_ACCESSCONTR" +
                                "OL_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.GroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerGroupId {
                get {
                    try {
                        return ((string)(this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerGroupIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerGroupId\' in table \'SP_RPT_GET_CUSTOMER_ACCES" +
                                "SCONTROL_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerGroupIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyName {
                get {
                    try {
                        return ((string)(this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CompanyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CompanyName\' in table \'SP_RPT_GET_CUSTOMER_ACCESSCONTR" +
                                "OL_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CompanyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyId {
                get {
                    try {
                        return ((string)(this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CompanyIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CompanyId\' in table \'SP_RPT_GET_CUSTOMER_ACCESSCONTROL" +
                                "_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CompanyIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Early {
                get {
                    try {
                        return ((int)(this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.EarlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Early\' in table \'SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRA" +
                                "NSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.EarlyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EarlyTime {
                get {
                    try {
                        return ((string)(this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.EarlyTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EarlyTime\' in table \'SP_RPT_GET_CUSTOMER_ACCESSCONTROL" +
                                "_TRANSACTION\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.EarlyTimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateNull() {
                return this.IsNull(this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.DateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateNull() {
                this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.DateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJobTimeNull() {
                return this.IsNull(this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.JobTimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJobTimeNull() {
                this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.JobTimeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInTimeNull() {
                return this.IsNull(this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.InTimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInTimeNull() {
                this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.InTimeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOutTimeNull() {
                return this.IsNull(this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.OutTimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOutTimeNull() {
                this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.OutTimeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLetTimeIdNull() {
                return this.IsNull(this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.LetTimeIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLetTimeIdNull() {
                this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.LetTimeIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLetTimeNameNull() {
                return this.IsNull(this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.LetTimeNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLetTimeNameNull() {
                this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.LetTimeNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLateNull() {
                return this.IsNull(this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.LateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLateNull() {
                this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.LateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLateTimeNull() {
                return this.IsNull(this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.LateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLateTimeNull() {
                this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.LateTimeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupNameNull() {
                return this.IsNull(this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.GroupNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupNameNull() {
                this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.GroupNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerGroupIdNull() {
                return this.IsNull(this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerGroupIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerGroupIdNull() {
                this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CustomerGroupIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompanyNameNull() {
                return this.IsNull(this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CompanyNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompanyNameNull() {
                this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CompanyNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompanyIdNull() {
                return this.IsNull(this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CompanyIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompanyIdNull() {
                this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.CompanyIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEarlyNull() {
                return this.IsNull(this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.EarlyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEarlyNull() {
                this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.EarlyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEarlyTimeNull() {
                return this.IsNull(this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.EarlyTimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEarlyTimeNull() {
                this[this.tableSP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION.EarlyTimeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SP_GET_GUEST_LISTRow : global::System.Data.DataRow {
            
            private SP_GET_GUEST_LISTDataTable tableSP_GET_GUEST_LIST;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SP_GET_GUEST_LISTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSP_GET_GUEST_LIST = ((SP_GET_GUEST_LISTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid WorkingYearId {
                get {
                    return ((global::System.Guid)(this[this.tableSP_GET_GUEST_LIST.WorkingYearIdColumn]));
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.WorkingYearIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NameLastName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_GUEST_LIST.NameLastNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NameLastName\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.NameLastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomerTypeId {
                get {
                    return ((int)(this[this.tableSP_GET_GUEST_LIST.CustomerTypeIdColumn]));
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.CustomerTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerName {
                get {
                    return ((string)(this[this.tableSP_GET_GUEST_LIST.CustomerNameColumn]));
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.CustomerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerLastName {
                get {
                    return ((string)(this[this.tableSP_GET_GUEST_LIST.CustomerLastNameColumn]));
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.CustomerLastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerCode {
                get {
                    return ((string)(this[this.tableSP_GET_GUEST_LIST.CustomerCodeColumn]));
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.CustomerCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SexId {
                get {
                    try {
                        return ((int)(this[this.tableSP_GET_GUEST_LIST.SexIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SexId\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.SexIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_GUEST_LIST.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Active {
                get {
                    try {
                        return ((bool)(this[this.tableSP_GET_GUEST_LIST.ActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Active\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.ActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SexName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_GUEST_LIST.SexNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SexName\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.SexNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CreatedUserId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSP_GET_GUEST_LIST.CreatedUserIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedUserId\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.CreatedUserIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ForWho {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableSP_GET_GUEST_LIST.ForWhoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ForWho\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.ForWhoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IdentityNumber {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_GUEST_LIST.IdentityNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdentityNumber\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.IdentityNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CommingTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSP_GET_GUEST_LIST.CommingTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CommingTime\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.CommingTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime GoingTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSP_GET_GUEST_LIST.GoingTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GoingTime\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.GoingTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreatedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSP_GET_GUEST_LIST.CreatedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedDate\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.CreatedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string forWhoName {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_GUEST_LIST.forWhoNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'forWhoName\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.forWhoNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CustomerId {
                get {
                    return ((global::System.Guid)(this[this.tableSP_GET_GUEST_LIST.CustomerIdColumn]));
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.CustomerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Deleted {
                get {
                    try {
                        return ((bool)(this[this.tableSP_GET_GUEST_LIST.DeletedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Deleted\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.DeletedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool GuestDetailDeleted {
                get {
                    try {
                        return ((bool)(this[this.tableSP_GET_GUEST_LIST.GuestDetailDeletedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GuestDetailDeleted\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.GuestDetailDeletedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardNumber {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_GUEST_LIST.CardNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardNumber\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.CardNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardLabel {
                get {
                    try {
                        return ((string)(this[this.tableSP_GET_GUEST_LIST.CardLabelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardLabel\' in table \'SP_GET_GUEST_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSP_GET_GUEST_LIST.CardLabelColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
