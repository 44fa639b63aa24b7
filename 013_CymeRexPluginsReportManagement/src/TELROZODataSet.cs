/*
 * Typed row classes nested in the TELROZODataSet DataSet give named, typed access to the columns
 * of customer let-time, advance and bonus records. Each row keeps a reference to its typed table,
 * and every property reads or writes through the DataRow indexer using that table's column
 * objects. Some getters turn a DBNull into a StrongTypingException; the rest let the raw
 * InvalidCastException through. Callers test a nullable column with its IsXNull method before
 * reading it, and clear it with SetXNull, because the typed properties cannot carry null.
 * V_CUSTOMER_JOBROTATIONSRow holds only its table reference.
 */
namespace CymeRex.Plugins.ReportManagement {
    
    
    public partial class TELROZODataSet : global::System.Data.DataSet {
        public partial class CUSTOMER_LETTIMESRow : global::System.Data.DataRow {
            
            /// <summary>
            /// LetTimeId has no DBNull guard and no IsNull helper here. If the column ever holds
            /// DBNull, the getter fails with a bare InvalidCastException rather than a
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid LetTimeId {
                get {
                    // The explicit cast unboxes the stored object. It succeeds only when the cell
                    // holds a boxed Guid, which the column's type coercion on write keeps true for
                    // non-null values.
                    return ((global::System.Guid)(this[this.tableCUSTOMER_LETTIMES.LetTimeIdColumn]));
                }
                set {
                    // The DataRow indexer converts the value to the column's DataType and raises
                    // the table's ColumnChanging and ColumnChanged events. Inside BeginEdit the
                    // write goes to the proposed version until EndEdit or CancelEdit.
                    this[this.tableCUSTOMER_LETTIMES.LetTimeIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Casting DBNull.Value to string throws InvalidCastException. Because this getter does
            /// not wrap that case, a null LetTimeName reaches the caller as that exception, not as
            /// an empty or null string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LetTimeName {
                get {
                    return ((string)(this[this.tableCUSTOMER_LETTIMES.LetTimeNameColumn]));
                }
                set {
                    this[this.tableCUSTOMER_LETTIMES.LetTimeNameColumn] = value;
                }
            }
            
            /// <summary>
            /// IsPrice is one of the nullable columns. Call IsIsPriceNull first, because a DBNull
            /// cell makes this getter throw instead of returning false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrice {
                get {
                    try {
                        // A DBNull cell fails the unboxing cast to bool. Only InvalidCastException
                        // is caught here; other DataRow errors, such as reading a deleted row,
                        // pass through unchanged.
                        return ((bool)(this[this.tableCUSTOMER_LETTIMES.IsPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Worked case: a row whose IsPrice cell is DBNull throws at the cast. The
                        // InvalidCastException is caught and rethrown as StrongTypingException
                        // with the column and table named, and the original exception is kept as
                        // the inner exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'IsPrice\' in table \'CUSTOMER_LETTIMES\' is DBNull.", e);
                    }
                }
                set {
                    // A bool parameter can hold only true or false, so this setter cannot clear
                    // the column. Use SetIsPriceNull to store DBNull.
                    this[this.tableCUSTOMER_LETTIMES.IsPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// StartDate is read without a guard. Only a non-null DateTime cell can be returned; a
            /// DBNull cell surfaces as InvalidCastException from the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    return ((global::System.DateTime)(this[this.tableCUSTOMER_LETTIMES.StartDateColumn]));
                }
                set {
                    this[this.tableCUSTOMER_LETTIMES.StartDateColumn] = value;
                }
            }
            
            /// <summary>
            /// StartTime is guarded. Check IsStartTimeNull before reading, or a DBNull cell becomes
            /// a StrongTypingException. The value is a full DateTime; nothing here strips its date
            /// part.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCUSTOMER_LETTIMES.StartTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartTime\' in table \'CUSTOMER_LETTIMES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_LETTIMES.StartTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// Nothing in this class relates EndTime to StartTime. As far as these accessors go, a
            /// row may hold an EndTime earlier than its StartTime, or one of the two as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCUSTOMER_LETTIMES.EndTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndTime\' in table \'CUSTOMER_LETTIMES\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_LETTIMES.EndTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull checks the cell directly, without the typed cast, so this test never
            /// throws the cast or StrongTypingException that a getter would.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndPermissionDateNull() {
                return this.IsNull(this.tableCUSTOMER_LETTIMES.EndPermissionDateColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is the DBNull.Value singleton. If the column disallows nulls, the
            /// DataRow indexer rejects the write with NoNullAllowedException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndPermissionDateNull() {
                this[this.tableCUSTOMER_LETTIMES.EndPermissionDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This IsNull test lets a caller branch on a missing NameLastName cell before any
            /// string is read from it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameLastNameNull() {
                return this.IsNull(this.tableCUSTOMER_LETTIMES.NameLastNameColumn);
            }
            
            /// <summary>
            /// Storing DBNull goes through the same indexer as a normal write, so the
            /// ColumnChanging and ColumnChanged events fire for this clear as well.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameLastNameNull() {
                this[this.tableCUSTOMER_LETTIMES.NameLastNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The doubled prefix comes from joining "Is" and "Null" around the property name
            /// IsPrice. This is the check that guards the IsPrice getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsPriceNull() {
                return this.IsNull(this.tableCUSTOMER_LETTIMES.IsPriceColumn);
            }
            
            /// <summary>
            /// After this call, IsIsPriceNull returns true and the IsPrice getter throws
            /// StrongTypingException until a bool is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsPriceNull() {
                this[this.tableCUSTOMER_LETTIMES.IsPriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pairs with the StartTime getter: true here means a read of StartTime would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartTimeNull() {
                return this.IsNull(this.tableCUSTOMER_LETTIMES.StartTimeColumn);
            }
            
            /// <summary>
            /// Clears StartTime to DBNull. Assigning any DateTime through the property afterwards
            /// makes IsStartTimeNull false again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartTimeNull() {
                this[this.tableCUSTOMER_LETTIMES.StartTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Pairs with the EndTime getter. Test this first when EndTime may be unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndTimeNull() {
                return this.IsNull(this.tableCUSTOMER_LETTIMES.EndTimeColumn);
            }
            
            /// <summary>
            /// Clears EndTime. StartTime is untouched, so the row can end up with one time set and
            /// the other DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndTimeNull() {
                this[this.tableCUSTOMER_LETTIMES.EndTimeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CUSTOMER_ADVANCERow : global::System.Data.DataRow {
            
            /// <summary>
            /// This field is the typed owning table, cached once by the constructor. Every property
            /// and null helper below dereferences it to find its column object.
            /// </summary>
            private CUSTOMER_ADVANCEDataTable tableCUSTOMER_ADVANCE;
            
            /// <summary>
            /// The constructor is internal, so only code in this assembly can create rows, by
            /// passing the DataRowBuilder handed over during the table's row creation. The base
            /// constructor attaches the row to that table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CUSTOMER_ADVANCERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast assumes the row was built for a CUSTOMER_ADVANCEDataTable. Any other
                // table type makes it throw InvalidCastException during construction.
                this.tableCUSTOMER_ADVANCE = ((CUSTOMER_ADVANCEDataTable)(this.Table));
            }
            
            /// <summary>
            /// Amount is read without a guard and has no IsNull helper. A DBNull cell surfaces as
            /// InvalidCastException, and a stored 250.75 comes back as 250.75m without rounding.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableCUSTOMER_ADVANCE.AmountColumn]));
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.AmountColumn] = value;
                }
            }
            
            /// <summary>
            /// AdvanceDate is unguarded like Amount. It assumes the cell always holds a DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AdvanceDate {
                get {
                    return ((global::System.DateTime)(this[this.tableCUSTOMER_ADVANCE.AdvanceDateColumn]));
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.AdvanceDateColumn] = value;
                }
            }
            
            /// <summary>
            /// AdvanceId has no null helper. Writing a new Guid here changes the value that the
            /// table's column sees, including for any key or relation defined on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid AdvanceId {
                get {
                    return ((global::System.Guid)(this[this.tableCUSTOMER_ADVANCE.AdvanceIdColumn]));
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.AdvanceIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Description is guarded. A DBNull cell raises StrongTypingException naming
            /// CUSTOMER_ADVANCE, so check IsDescriptionNull before displaying it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_ADVANCE.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'CUSTOMER_ADVANCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// CustomerId is read with a plain unboxing cast. It has no DBNull handling in this
            /// class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CustomerId {
                get {
                    return ((global::System.Guid)(this[this.tableCUSTOMER_ADVANCE.CustomerIdColumn]));
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.CustomerIdColumn] = value;
                }
            }
            
            /// <summary>
            /// CreatedDate may be DBNull. Reading it unchecked throws StrongTypingException rather
            /// than returning DateTime.MinValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreatedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCUSTOMER_ADVANCE.CreatedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedDate\' in table \'CUSTOMER_ADVANCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.CreatedDateColumn] = value;
                }
            }
            
            /// <summary>
            /// ModifiedDate follows the same guarded pattern as CreatedDate. Nothing here keeps it
            /// later than CreatedDate or sets it when other columns change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifiedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCUSTOMER_ADVANCE.ModifiedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedDate\' in table \'CUSTOMER_ADVANCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.ModifiedDateColumn] = value;
                }
            }
            
            /// <summary>
            /// CustomerName, CustomerLastName and CustomerCode use unguarded string casts, so each
            /// expects a non-null cell. A DBNull surfaces as InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerName {
                get {
                    return ((string)(this[this.tableCUSTOMER_ADVANCE.CustomerNameColumn]));
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.CustomerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerLastName {
                get {
                    return ((string)(this[this.tableCUSTOMER_ADVANCE.CustomerLastNameColumn]));
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.CustomerLastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerCode {
                get {
                    return ((string)(this[this.tableCUSTOMER_ADVANCE.CustomerCodeColumn]));
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.CustomerCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// NameLastName is a separate column from CustomerName and CustomerLastName. Nothing
            /// here keeps it in step with them, and it alone of the name columns can be tested for
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NameLastName {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_ADVANCE.NameLastNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NameLastName\' in table \'CUSTOMER_ADVANCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.NameLastNameColumn] = value;
                }
            }
            
            /// <summary>
            /// StartWorkingDate is guarded. Test IsStartWorkingDateNull first for rows where it may
            /// be unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartWorkingDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCUSTOMER_ADVANCE.StartWorkingDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartWorkingDate\' in table \'CUSTOMER_ADVANCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.StartWorkingDateColumn] = value;
                }
            }
            
            /// <summary>
            /// FinishWorkingDate may be DBNull independently of StartWorkingDate. Nothing here
            /// compares the two dates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FinishWorkingDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCUSTOMER_ADVANCE.FinishWorkingDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FinishWorkingDate\' in table \'CUSTOMER_ADVANCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.FinishWorkingDateColumn] = value;
                }
            }
            
            /// <summary>
            /// DailyPrice is guarded. Worked case: after SetDailyPriceNull, IsDailyPriceNull is
            /// true and this getter throws. After assigning 150m, IsDailyPriceNull is false and the
            /// getter returns 150m.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DailyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableCUSTOMER_ADVANCE.DailyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DailyPrice\' in table \'CUSTOMER_ADVANCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.DailyPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// HourPrice1, HourPrice2 and HourPrice3 are three independent nullable decimal
            /// columns. Any of them can be DBNull while the others hold values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal HourPrice1 {
                get {
                    try {
                        return ((decimal)(this[this.tableCUSTOMER_ADVANCE.HourPrice1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourPrice1\' in table \'CUSTOMER_ADVANCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.HourPrice1Column] = value;
                }
            }
            
            /// <summary>
            /// HourPrice2 has the same guard as HourPrice1; check IsHourPrice2Null before reading
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal HourPrice2 {
                get {
                    try {
                        return ((decimal)(this[this.tableCUSTOMER_ADVANCE.HourPrice2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourPrice2\' in table \'CUSTOMER_ADVANCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.HourPrice2Column] = value;
                }
            }
            
            /// <summary>
            /// HourPrice3 is guarded the same way; IsHourPrice3Null is its check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal HourPrice3 {
                get {
                    try {
                        return ((decimal)(this[this.tableCUSTOMER_ADVANCE.HourPrice3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourPrice3\' in table \'CUSTOMER_ADVANCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.HourPrice3Column] = value;
                }
            }
            
            /// <summary>
            /// The name MountlyPrice matches the column key used in the indexer and in the
            /// exception text. Renaming the property without the column would break the link
            /// between them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MountlyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableCUSTOMER_ADVANCE.MountlyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MountlyPrice\' in table \'CUSTOMER_ADVANCE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_ADVANCE.MountlyPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// Each IsXNull in this class matches a getter that wraps DBNull in
            /// StrongTypingException. The unguarded columns have no such check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableCUSTOMER_ADVANCE.DescriptionColumn);
            }
            
            /// <summary>
            /// Clears Description to DBNull. A later Description read throws until a string is
            /// assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableCUSTOMER_ADVANCE.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Use this before formatting CreatedDate, so that a missing date is handled without
            /// catching StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedDateNull() {
                return this.IsNull(this.tableCUSTOMER_ADVANCE.CreatedDateColumn);
            }
            
            /// <summary>
            /// Clearing CreatedDate leaves ModifiedDate as it was. The two are written
            /// independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedDateNull() {
                this[this.tableCUSTOMER_ADVANCE.CreatedDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when ModifiedDate holds DBNull in the row's current version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifiedDateNull() {
                return this.IsNull(this.tableCUSTOMER_ADVANCE.ModifiedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifiedDateNull() {
                this[this.tableCUSTOMER_ADVANCE.ModifiedDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The guard for NameLastName, the only name column in this row that can be tested for
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameLastNameNull() {
                return this.IsNull(this.tableCUSTOMER_ADVANCE.NameLastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameLastNameNull() {
                this[this.tableCUSTOMER_ADVANCE.NameLastNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests StartWorkingDate without reading it, so no exception is possible from the
            /// cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartWorkingDateNull() {
                return this.IsNull(this.tableCUSTOMER_ADVANCE.StartWorkingDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartWorkingDateNull() {
                this[this.tableCUSTOMER_ADVANCE.StartWorkingDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests FinishWorkingDate on its own. StartWorkingDate may still be set when this
            /// returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinishWorkingDateNull() {
                return this.IsNull(this.tableCUSTOMER_ADVANCE.FinishWorkingDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinishWorkingDateNull() {
                this[this.tableCUSTOMER_ADVANCE.FinishWorkingDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for DailyPrice. Summing prices across rows needs this check per row, or one
            /// DBNull cell aborts the loop with StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDailyPriceNull() {
                return this.IsNull(this.tableCUSTOMER_ADVANCE.DailyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDailyPriceNull() {
                this[this.tableCUSTOMER_ADVANCE.DailyPriceColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for HourPrice1, independent of HourPrice2 and HourPrice3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourPrice1Null() {
                return this.IsNull(this.tableCUSTOMER_ADVANCE.HourPrice1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourPrice1Null() {
                this[this.tableCUSTOMER_ADVANCE.HourPrice1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for HourPrice2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourPrice2Null() {
                return this.IsNull(this.tableCUSTOMER_ADVANCE.HourPrice2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourPrice2Null() {
                this[this.tableCUSTOMER_ADVANCE.HourPrice2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for HourPrice3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourPrice3Null() {
                return this.IsNull(this.tableCUSTOMER_ADVANCE.HourPrice3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourPrice3Null() {
                this[this.tableCUSTOMER_ADVANCE.HourPrice3Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for MountlyPrice.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMountlyPriceNull() {
                return this.IsNull(this.tableCUSTOMER_ADVANCE.MountlyPriceColumn);
            }
            
            /// <summary>
            /// Clears MountlyPrice. If the column disallows nulls, the indexer throws
            /// NoNullAllowedException instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMountlyPriceNull() {
                this[this.tableCUSTOMER_ADVANCE.MountlyPriceColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CUSTOMER_BONUSRow : global::System.Data.DataRow {
            
            /// <summary>
            /// CUSTOMER_BONUSRow mirrors CUSTOMER_ADVANCERow column for column, except for
            /// BonusDate and BonusId. This cached typed table is the source of every column key
            /// below.
            /// </summary>
            private CUSTOMER_BONUSDataTable tableCUSTOMER_BONUS;
            
            /// <summary>
            /// Rows are built only inside the assembly, from the DataRowBuilder supplied when the
            /// table creates a row. The base call attaches the new row to that table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CUSTOMER_BONUSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast ties this row to a CUSTOMER_BONUSDataTable. A builder from any other
                // table type makes construction fail with InvalidCastException.
                this.tableCUSTOMER_BONUS = ((CUSTOMER_BONUSDataTable)(this.Table));
            }
            
            /// <summary>
            /// Amount is unguarded and has no null helper; the column is expected to hold a decimal
            /// on every row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableCUSTOMER_BONUS.AmountColumn]));
                }
                set {
                    this[this.tableCUSTOMER_BONUS.AmountColumn] = value;
                }
            }
            
            /// <summary>
            /// BonusDate is read with a plain cast, so a DBNull cell surfaces as
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BonusDate {
                get {
                    return ((global::System.DateTime)(this[this.tableCUSTOMER_BONUS.BonusDateColumn]));
                }
                set {
                    this[this.tableCUSTOMER_BONUS.BonusDateColumn] = value;
                }
            }
            
            /// <summary>
            /// BonusId is unguarded. A write goes through the indexer like any other column, with
            /// its events and type conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid BonusId {
                get {
                    return ((global::System.Guid)(this[this.tableCUSTOMER_BONUS.BonusIdColumn]));
                }
                set {
                    this[this.tableCUSTOMER_BONUS.BonusIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Description is guarded here as in the advance row. The message names CUSTOMER_BONUS,
            /// so the two tables can be told apart in logs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_BONUS.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'CUSTOMER_BONUS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_BONUS.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// CustomerId has no DBNull handling. Reading it assumes every bonus row carries a
            /// customer Guid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid CustomerId {
                get {
                    return ((global::System.Guid)(this[this.tableCUSTOMER_BONUS.CustomerIdColumn]));
                }
                set {
                    this[this.tableCUSTOMER_BONUS.CustomerIdColumn] = value;
                }
            }
            
            /// <summary>
            /// CreatedDate is nullable; test IsCreatedDateNull before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreatedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCUSTOMER_BONUS.CreatedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedDate\' in table \'CUSTOMER_BONUS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_BONUS.CreatedDateColumn] = value;
                }
            }
            
            /// <summary>
            /// ModifiedDate is nullable and written independently of CreatedDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifiedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCUSTOMER_BONUS.ModifiedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedDate\' in table \'CUSTOMER_BONUS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_BONUS.ModifiedDateColumn] = value;
                }
            }
            
            /// <summary>
            /// The three customer string columns here use unguarded casts, so a DBNull in any of
            /// them surfaces as InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerName {
                get {
                    return ((string)(this[this.tableCUSTOMER_BONUS.CustomerNameColumn]));
                }
                set {
                    this[this.tableCUSTOMER_BONUS.CustomerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerLastName {
                get {
                    return ((string)(this[this.tableCUSTOMER_BONUS.CustomerLastNameColumn]));
                }
                set {
                    this[this.tableCUSTOMER_BONUS.CustomerLastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerCode {
                get {
                    return ((string)(this[this.tableCUSTOMER_BONUS.CustomerCodeColumn]));
                }
                set {
                    this[this.tableCUSTOMER_BONUS.CustomerCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// NameLastName is nullable and separate from the other name columns. Nothing here
            /// builds it from CustomerName and CustomerLastName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NameLastName {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_BONUS.NameLastNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NameLastName\' in table \'CUSTOMER_BONUS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_BONUS.NameLastNameColumn] = value;
                }
            }
            
            /// <summary>
            /// StartWorkingDate is guarded; its check is IsStartWorkingDateNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartWorkingDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCUSTOMER_BONUS.StartWorkingDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartWorkingDate\' in table \'CUSTOMER_BONUS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_BONUS.StartWorkingDateColumn] = value;
                }
            }
            
            /// <summary>
            /// FinishWorkingDate is guarded and may be DBNull while StartWorkingDate is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FinishWorkingDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCUSTOMER_BONUS.FinishWorkingDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FinishWorkingDate\' in table \'CUSTOMER_BONUS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_BONUS.FinishWorkingDateColumn] = value;
                }
            }
            
            /// <summary>
            /// DailyPrice is guarded. A DBNull read raises StrongTypingException, not a zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DailyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableCUSTOMER_BONUS.DailyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DailyPrice\' in table \'CUSTOMER_BONUS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_BONUS.DailyPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// HourPrice1 is guarded. Each of the three hour prices is nullable on its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal HourPrice1 {
                get {
                    try {
                        return ((decimal)(this[this.tableCUSTOMER_BONUS.HourPrice1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourPrice1\' in table \'CUSTOMER_BONUS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_BONUS.HourPrice1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal HourPrice2 {
                get {
                    try {
                        return ((decimal)(this[this.tableCUSTOMER_BONUS.HourPrice2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourPrice2\' in table \'CUSTOMER_BONUS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_BONUS.HourPrice2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal HourPrice3 {
                get {
                    try {
                        return ((decimal)(this[this.tableCUSTOMER_BONUS.HourPrice3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourPrice3\' in table \'CUSTOMER_BONUS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_BONUS.HourPrice3Column] = value;
                }
            }
            
            /// <summary>
            /// MountlyPrice is guarded the same way as the other price columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MountlyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableCUSTOMER_BONUS.MountlyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MountlyPrice\' in table \'CUSTOMER_BONUS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_BONUS.MountlyPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// Each null helper in the bonus row calls DataRow.IsNull on the cached column, so none
            /// of them reads a typed value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableCUSTOMER_BONUS.DescriptionColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Description through the indexer, with the same events as a normal
            /// write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableCUSTOMER_BONUS.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedDateNull() {
                return this.IsNull(this.tableCUSTOMER_BONUS.CreatedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedDateNull() {
                this[this.tableCUSTOMER_BONUS.CreatedDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifiedDateNull() {
                return this.IsNull(this.tableCUSTOMER_BONUS.ModifiedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifiedDateNull() {
                this[this.tableCUSTOMER_BONUS.ModifiedDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for NameLastName in bonus rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameLastNameNull() {
                return this.IsNull(this.tableCUSTOMER_BONUS.NameLastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameLastNameNull() {
                this[this.tableCUSTOMER_BONUS.NameLastNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartWorkingDateNull() {
                return this.IsNull(this.tableCUSTOMER_BONUS.StartWorkingDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartWorkingDateNull() {
                this[this.tableCUSTOMER_BONUS.StartWorkingDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinishWorkingDateNull() {
                return this.IsNull(this.tableCUSTOMER_BONUS.FinishWorkingDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinishWorkingDateNull() {
                this[this.tableCUSTOMER_BONUS.FinishWorkingDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for DailyPrice. Check it per row before adding bonus prices, so one missing
            /// value does not throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDailyPriceNull() {
                return this.IsNull(this.tableCUSTOMER_BONUS.DailyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDailyPriceNull() {
                this[this.tableCUSTOMER_BONUS.DailyPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourPrice1Null() {
                return this.IsNull(this.tableCUSTOMER_BONUS.HourPrice1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourPrice1Null() {
                this[this.tableCUSTOMER_BONUS.HourPrice1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourPrice2Null() {
                return this.IsNull(this.tableCUSTOMER_BONUS.HourPrice2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourPrice2Null() {
                this[this.tableCUSTOMER_BONUS.HourPrice2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourPrice3Null() {
                return this.IsNull(this.tableCUSTOMER_BONUS.HourPrice3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourPrice3Null() {
                this[this.tableCUSTOMER_BONUS.HourPrice3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMountlyPriceNull() {
                return this.IsNull(this.tableCUSTOMER_BONUS.MountlyPriceColumn);
            }
            
            /// <summary>
            /// Clears MountlyPrice. A later MountlyPrice read throws StrongTypingException until a
            /// decimal is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMountlyPriceNull() {
                this[this.tableCUSTOMER_BONUS.MountlyPriceColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class V_CUSTOMER_JOBROTATIONSRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The typed V_CUSTOMER_JOBROTATIONS table this row belongs to. Its column objects
            /// would be the keys for any typed access to the row.
            /// </summary>
            private V_CUSTOMER_JOBROTATIONSDataTable tableV_CUSTOMER_JOBROTATIONS;
        }
    }
}
