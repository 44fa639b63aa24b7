#pragma warning disable 1591

namespace CymeRex.Plugins.ReportManagement {
    

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TELROZODataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CUSTOMER_TRANSACTION_EARYL_LATE_LETSRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.TimeSpan EarlyTime {
                get {
                    try {
                        return ((global::System.TimeSpan)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.EarlyTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EarlyTime\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE_LETS" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.EarlyTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.TimeSpan LateTime {
                get {
                    try {
                        return ((global::System.TimeSpan)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LateTime\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE_LETS" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LetTimeName {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LetTimeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LetTimeName\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE_L" +
                                "ETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LetTimeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerId {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerId\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE_LETS\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerGroupId {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerGroupIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerGroupId\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE" +
                                "_LETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerGroupIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerDepartmentId {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerDepartmentIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerDepartmentId\' in table \'CUSTOMER_TRANSACTION_EARYL" +
                                "_LATE_LETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerDepartmentIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerCompanyId {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerCompanyIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerCompanyId\' in table \'CUSTOMER_TRANSACTION_EARYL_LAT" +
                                "E_LETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerCompanyIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerCompanyName {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerCompanyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerCompanyName\' in table \'CUSTOMER_TRANSACTION_EARYL_" +
                                "LATE_LETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerCompanyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EarlyTimeDescription {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.EarlyTimeDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EarlyTimeDescription\' in table \'CUSTOMER_TRANSACTION_EARY" +
                                "L_LATE_LETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.EarlyTimeDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LateTimeDescription {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LateTimeDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LateTimeDescription\' in table \'CUSTOMER_TRANSACTION_EARYL" +
                                "_LATE_LETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LateTimeDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerCode {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerCode\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE_L" +
                                "ETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IsEarly {
                get {
                    try {
                        return ((int)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.IsEarlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsEarly\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE_LETS" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.IsEarlyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IsLate {
                get {
                    try {
                        return ((int)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.IsLateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsLate\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE_LETS\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.IsLateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short LessonId {
                get {
                    try {
                        return ((short)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LessonIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LessonId\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE_LETS\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LessonIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LessonName {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LessonNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LessonName\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE_LE" +
                                "TS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LessonNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.TimeSpan LessonStartTime {
                get {
                    try {
                        return ((global::System.TimeSpan)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LessonStartTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LessonStartTime\' in table \'CUSTOMER_TRANSACTION_EARYL_LAT" +
                                "E_LETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LessonStartTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.TimeSpan LessonEndTime {
                get {
                    try {
                        return ((global::System.TimeSpan)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LessonEndTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LessonEndTime\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE" +
                                "_LETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LessonEndTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string State {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.StateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'State\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE_LETS" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.StateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.TimeSpan WorkTime {
                get {
                    try {
                        return ((global::System.TimeSpan)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.WorkTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkTime\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE_LE" +
                                "TS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.WorkTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime InBreakTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.InBreakTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InBreakTime\' in table \'CUSTOMER_TRANSACTION_EARYL_LAT" +
                                "E_LETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.InBreakTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime OutBreakTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.OutBreakTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutBreakTime\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE" +
                                "_LETS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.OutBreakTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNameNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNameNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerLastNameNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerLastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerLastNameNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerLastNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameLastNameNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.NameLastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameLastNameNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.NameLastNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerGroupNameNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerGroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerGroupNameNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerGroupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerDepartmentNameNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerDepartmentNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerDepartmentNameNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerDepartmentNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransactionDateNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.TransactionDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransactionDateNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.TransactionDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInTransactionTimeNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.InTransactionTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInTransactionTimeNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.InTransactionTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOutTransactionTimeNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.OutTransactionTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOutTransactionTimeNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.OutTransactionTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEarlyTimeNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.EarlyTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEarlyTimeNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.EarlyTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLateTimeNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLateTimeNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLetTimeNameNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LetTimeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLetTimeNameNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LetTimeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerIdNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerIdNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerGroupIdNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerGroupIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerGroupIdNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerGroupIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerDepartmentIdNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerDepartmentIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerDepartmentIdNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerDepartmentIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerCompanyIdNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerCompanyIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerCompanyIdNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerCompanyIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerCompanyNameNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerCompanyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerCompanyNameNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerCompanyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEarlyTimeDescriptionNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.EarlyTimeDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEarlyTimeDescriptionNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.EarlyTimeDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLateTimeDescriptionNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LateTimeDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLateTimeDescriptionNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LateTimeDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerCodeNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerCodeNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsEarlyNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.IsEarlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsEarlyNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.IsEarlyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsLateNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.IsLateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsLateNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.IsLateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLessonIdNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LessonIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLessonIdNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LessonIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLessonNameNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LessonNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLessonNameNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LessonNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLessonStartTimeNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LessonStartTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLessonStartTimeNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LessonStartTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLessonEndTimeNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LessonEndTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLessonEndTimeNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.LessonEndTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStateNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.StateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStateNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.StateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkTimeNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.WorkTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkTimeNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.WorkTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInBreakTimeNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.InBreakTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInBreakTimeNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.InBreakTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOutBreakTimeNull() {
                return this.IsNull(this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.OutBreakTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOutBreakTimeNull() {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.OutBreakTimeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CUSTOMER_LETTIMESRow : global::System.Data.DataRow {
            
            private CUSTOMER_LETTIMESDataTable tableCUSTOMER_LETTIMES;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CUSTOMER_LETTIMESRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCUSTOMER_LETTIMES = ((CUSTOMER_LETTIMESDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CustomerId {
                get {
                    return ((global::System.Guid)(this[this.tableCUSTOMER_LETTIMES.CustomerIdColumn]));
                }
                set {
                    this[this.tableCUSTOMER_LETTIMES.CustomerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerCode {
                get {
                    return ((string)(this[this.tableCUSTOMER_LETTIMES.CustomerCodeColumn]));
                }
                set {
                    this[this.tableCUSTOMER_LETTIMES.CustomerCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomerTypeId {
                get {
                    return ((int)(this[this.tableCUSTOMER_LETTIMES.CustomerTypeIdColumn]));
                }
                set {
                    this[this.tableCUSTOMER_LETTIMES.CustomerTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndPermissionDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCUSTOMER_LETTIMES.EndPermissionDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndPermissionDate\' in table \'CUSTOMER_LETTIMES\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_LETTIMES.EndPermissionDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerName {
                get {
                    return ((string)(this[this.tableCUSTOMER_LETTIMES.CustomerNameColumn]));
                }
                set {
                    this[this.tableCUSTOMER_LETTIMES.CustomerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerLastName {
                get {
                    return ((string)(this[this.tableCUSTOMER_LETTIMES.CustomerLastNameColumn]));
                }
                set {
                    this[this.tableCUSTOMER_LETTIMES.CustomerLastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NameLastName {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_LETTIMES.NameLastNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NameLastName\' in table \'CUSTOMER_LETTIMES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_LETTIMES.NameLastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerCode1 {
                get {
                    return ((string)(this[this.tableCUSTOMER_LETTIMES.CustomerCode1Column]));
                }
                set {
                    this[this.tableCUSTOMER_LETTIMES.CustomerCode1Column] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
