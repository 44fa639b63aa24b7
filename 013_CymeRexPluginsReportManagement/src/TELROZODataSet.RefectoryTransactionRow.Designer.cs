namespace CymeRex.Plugins.ReportManagement {
    public partial class TELROZODataSet : global::System.Data.DataSet {
        public partial class SP_GET_CUSTOMER_REFECTORY_TRANSACTIONRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerGroupIdNull() {
                this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerGroupIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerDepartmentIdNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerDepartmentIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerDepartmentIdNull() {
                this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CustomerDepartmentIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupNameNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.GroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupNameNull() {
                this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.GroupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepartmentNameNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.DepartmentNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepartmentNameNull() {
                this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.DepartmentNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRootNameNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.RootNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRootNameNull() {
                this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.RootNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReaderTypeNameNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.ReaderTypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReaderTypeNameNull() {
                this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.ReaderTypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDirectionNameNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.DirectionNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDirectionNameNull() {
                this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.DirectionNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedDateNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CreatedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedDateNull() {
                this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.CreatedDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMainGroupNull() {
                return this.IsNull(this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.MainGroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMainGroupNull() {
                this[this.tableSP_GET_CUSTOMER_REFECTORY_TRANSACTION.MainGroupColumn] = global::System.Convert.DBNull;
            }
        }
    }
    public partial class TELROZODataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class V_PDKS_TRANSACTION_LISTRow : global::System.Data.DataRow {
            private V_PDKS_TRANSACTION_LISTDataTable tableV_PDKS_TRANSACTION_LIST;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_PDKS_TRANSACTION_LISTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableV_PDKS_TRANSACTION_LIST = ((V_PDKS_TRANSACTION_LISTDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime InTransactionDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableV_PDKS_TRANSACTION_LIST.InTransactionDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InTransactionDate\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.InTransactionDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime OutTransactionDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableV_PDKS_TRANSACTION_LIST.OutTransactionDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutTransactionDate\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.OutTransactionDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool InManuelData {
                get {
                    try {
                        return ((bool)(this[this.tableV_PDKS_TRANSACTION_LIST.InManuelDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InManuelData\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.InManuelDataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool OutManuelData {
                get {
                    try {
                        return ((bool)(this[this.tableV_PDKS_TRANSACTION_LIST.OutManuelDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OutManuelData\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.OutManuelDataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreatedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableV_PDKS_TRANSACTION_LIST.CreatedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedDate\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.CreatedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifiedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableV_PDKS_TRANSACTION_LIST.ModifiedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedDate\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.ModifiedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TransactionDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableV_PDKS_TRANSACTION_LIST.TransactionDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TransactionDate\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.TransactionDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartWorkingDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableV_PDKS_TRANSACTION_LIST.StartWorkingDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartWorkingDate\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.StartWorkingDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FinishWorkingDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableV_PDKS_TRANSACTION_LIST.FinishWorkingDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FinishWorkingDate\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.FinishWorkingDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DailyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PDKS_TRANSACTION_LIST.DailyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DailyPrice\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.DailyPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal HourPrice1 {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PDKS_TRANSACTION_LIST.HourPrice1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourPrice1\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.HourPrice1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal HourPrice2 {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PDKS_TRANSACTION_LIST.HourPrice2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourPrice2\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.HourPrice2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal HourPrice3 {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PDKS_TRANSACTION_LIST.HourPrice3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourPrice3\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.HourPrice3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkPlanName {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.WorkPlanNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkPlanName\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.WorkPlanNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TickingoffName {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.TickingoffNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TickingoffName\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.TickingoffNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HourCountOfDay {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.HourCountOfDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourCountOfDay\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.HourCountOfDayColumn] = ((string)(value));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JobRotationName {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.JobRotationNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JobRotationName\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.JobRotationNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JobStartTime {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.JobStartTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JobStartTime\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.JobStartTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JobEndTime {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.JobEndTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JobEndTime\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.JobEndTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JobDetailStartTime {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.JobDetailStartTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JobDetailStartTime\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.JobDetailStartTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JobDetailEndTime {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.JobDetailEndTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JobDetailEndTime\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.JobDetailEndTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DailyTickingoffName {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.DailyTickingoffNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DailyTickingoffName\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.DailyTickingoffNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EarlyTolerans {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.EarlyToleransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EarlyTolerans\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.EarlyToleransColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LateTolerans {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.LateToleransColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LateTolerans\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.LateToleransColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EarlyTimeINT {
                get {
                    try {
                        return ((int)(this[this.tableV_PDKS_TRANSACTION_LIST.EarlyTimeINTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EarlyTimeINT\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.EarlyTimeINTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EarlyTime {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.EarlyTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EarlyTime\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.EarlyTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EarlyToleransINT {
                get {
                    try {
                        return ((int)(this[this.tableV_PDKS_TRANSACTION_LIST.EarlyToleransINTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EarlyToleransINT\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.EarlyToleransINTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LateTimeINT {
                get {
                    try {
                        return ((int)(this[this.tableV_PDKS_TRANSACTION_LIST.LateTimeINTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LateTimeINT\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.LateTimeINTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LateTime {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.LateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LateTime\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.LateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LateToleransINT {
                get {
                    try {
                        return ((int)(this[this.tableV_PDKS_TRANSACTION_LIST.LateToleransINTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LateToleransINT\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.LateToleransINTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndWorkingTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableV_PDKS_TRANSACTION_LIST.EndWorkingTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndWorkingTime\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.EndWorkingTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SolstitialTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableV_PDKS_TRANSACTION_LIST.SolstitialTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SolstitialTime\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.SolstitialTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartWorkingTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableV_PDKS_TRANSACTION_LIST.StartWorkingTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartWorkingTime\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.StartWorkingTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid WorkPlanId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableV_PDKS_TRANSACTION_LIST.WorkPlanIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkPlanId\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.WorkPlanIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ReaderId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableV_PDKS_TRANSACTION_LIST.ReaderIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReaderId\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.ReaderIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid TickingoffId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableV_PDKS_TRANSACTION_LIST.TickingoffIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TickingoffId\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.TickingoffIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid JopRotationId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableV_PDKS_TRANSACTION_LIST.JopRotationIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JopRotationId\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.JopRotationIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid JopRotationDetailId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableV_PDKS_TRANSACTION_LIST.JopRotationDetailIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JopRotationDetailId\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.JopRotationDetailIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid DailyTickingoffId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableV_PDKS_TRANSACTION_LIST.DailyTickingoffIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DailyTickingoffId\' in table \'V_PDKS_TRANSACTION_LIST\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.DailyTickingoffIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CustomerId {
                get {
                    return ((global::System.Guid)(this[this.tableV_PDKS_TRANSACTION_LIST.CustomerIdColumn]));
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.CustomerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomerTypeId {
                get {
                    return ((int)(this[this.tableV_PDKS_TRANSACTION_LIST.CustomerTypeIdColumn]));
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.CustomerTypeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerCode {
                get {
                    return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.CustomerCodeColumn]));
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.CustomerCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerName {
                get {
                    return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.CustomerNameColumn]));
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.CustomerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerLastName {
                get {
                    return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.CustomerLastNameColumn]));
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.CustomerLastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NameLastName {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.NameLastNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NameLastName\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.NameLastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CustomerCompanyId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableV_PDKS_TRANSACTION_LIST.CustomerCompanyIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerCompanyId\' in table \'V_PDKS_TRANSACTION_LIST\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.CustomerCompanyIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CustomerGroupId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableV_PDKS_TRANSACTION_LIST.CustomerGroupIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerGroupId\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.CustomerGroupIdColumn] = value;
                }
            }
        }
    }
}
