// The pieces of the typed data set (TELROZODataSet*.cs) declare these rows but not their tables:
// each table holds the columns its row class reads, typed as the row reads them.
namespace CymeRex.Plugins.ReportManagement {
    using System;
    using System.Data;

    public partial class TELROZODataSet {
        /// <summary>
        /// A DataTable named V_CUSTOMER_PUBLIC_LIST with seven string columns. The name passed to
        /// base(...) becomes TableName, which a DataSet uses as the key in its Tables collection.
        /// Adding two tables of the same name to one DataSet throws DuplicateNameException unless
        /// their namespaces differ.
        /// </summary>
        public class V_CUSTOMER_PUBLIC_LISTDataTable : DataTable {
            public V_CUSTOMER_PUBLIC_LISTDataTable() : base("V_CUSTOMER_PUBLIC_LIST") {
                // Columns.Add(name, type) makes a column that allows DBNull, so a row can be added
                // with any column unset and reads DBNull.Value there; the same holds for every
                // column of every table below.
                this.Columns.Add("CustomerDepartmentId", typeof(string));
                this.Columns.Add("GroupName", typeof(string));
                this.Columns.Add("DepartmentName", typeof(string));
                this.Columns.Add("SexName", typeof(string));
                // CreatedUserId is a string here but a Guid in SP_GET_GUEST_LIST, so a value
                // cannot move between those tables without being converted.
                this.Columns.Add("CreatedUserId", typeof(string));
                this.Columns.Add("Picture", typeof(string));
                this.Columns.Add("CompanyName", typeof(string));
            }
            /// <summary>
            /// Each accessor looks its column up by name on every call instead of keeping a field.
            /// The DataColumnCollection indexer returns null for a name it lacks, so a column
            /// renamed in the constructor but not here makes the accessor return null instead of
            /// throwing.
            /// </summary>
            public DataColumn CustomerDepartmentIdColumn => this.Columns["CustomerDepartmentId"];
            public DataColumn GroupNameColumn => this.Columns["GroupName"];
            public DataColumn DepartmentNameColumn => this.Columns["DepartmentName"];
            public DataColumn SexNameColumn => this.Columns["SexName"];
            public DataColumn CreatedUserIdColumn => this.Columns["CreatedUserId"];
            public DataColumn PictureColumn => this.Columns["Picture"];
            public DataColumn CompanyNameColumn => this.Columns["CompanyName"];
            /// <summary>
            /// DataTable builds every new row through this method, including rows from NewRow and
            /// rows made while loading data. Each row in the table is therefore a
            /// V_CUSTOMER_PUBLIC_LISTRow, and its constructor can cast Table back to this class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_CUSTOMER_PUBLIC_LISTRow(builder); }
            /// <summary>
            /// Tells DataTable which class its rows are, for example when it makes typed row
            /// arrays; it must match the type NewRowFromBuilder returns.
            /// </summary>
            protected override Type GetRowType() { return typeof(V_CUSTOMER_PUBLIC_LISTRow); }
        }

        /// <summary>
        /// Fourteen columns, with ReaderId and CustomerId as Guids. Int32 columns convert the
        /// values they are given: setting PermissionNo to the string "3" stores 3, while "abc"
        /// throws ArgumentException naming the column and the expected type Int32.
        /// </summary>
        public class SP_GET_CUSTOMER_READER_PERMISSIONDataTable : DataTable {
            public SP_GET_CUSTOMER_READER_PERMISSIONDataTable() : base("SP_GET_CUSTOMER_READER_PERMISSION") {
                this.Columns.Add("ReaderId", typeof(Guid));
                this.Columns.Add("RootName", typeof(string));
                this.Columns.Add("ReaderName", typeof(string));
                this.Columns.Add("PermissionNo", typeof(int));
                this.Columns.Add("CustomerId", typeof(Guid));
                this.Columns.Add("CustomerTypeId", typeof(int));
                this.Columns.Add("NameLastName", typeof(string));
                this.Columns.Add("CustomerName", typeof(string));
                this.Columns.Add("CompanyName", typeof(string));
                this.Columns.Add("GroupName", typeof(string));
                this.Columns.Add("DepartmentName", typeof(string));
                this.Columns.Add("CustomerCode", typeof(string));
                // Permissions is text and PermissionNo is a number; both are stored independently,
                // and nothing here keeps them in step.
                this.Columns.Add("Permissions", typeof(string));
                // This table calls the reader type column ReaderType, while the transaction tables
                // below call it ReaderTypeId, so code that reads by name must use the right one
                // for each table.
                this.Columns.Add("ReaderType", typeof(int));
            }
            public DataColumn ReaderIdColumn => this.Columns["ReaderId"];
            public DataColumn RootNameColumn => this.Columns["RootName"];
            public DataColumn ReaderNameColumn => this.Columns["ReaderName"];
            public DataColumn PermissionNoColumn => this.Columns["PermissionNo"];
            public DataColumn CustomerIdColumn => this.Columns["CustomerId"];
            public DataColumn CustomerTypeIdColumn => this.Columns["CustomerTypeId"];
            public DataColumn NameLastNameColumn => this.Columns["NameLastName"];
            public DataColumn CustomerNameColumn => this.Columns["CustomerName"];
            public DataColumn CompanyNameColumn => this.Columns["CompanyName"];
            public DataColumn GroupNameColumn => this.Columns["GroupName"];
            public DataColumn DepartmentNameColumn => this.Columns["DepartmentName"];
            public DataColumn CustomerCodeColumn => this.Columns["CustomerCode"];
            public DataColumn PermissionsColumn => this.Columns["Permissions"];
            public DataColumn ReaderTypeColumn => this.Columns["ReaderType"];
            /// <summary>
            /// As in every table here, this makes each row of the table a
            /// SP_GET_CUSTOMER_READER_PERMISSIONRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SP_GET_CUSTOMER_READER_PERMISSIONRow(builder); }
            protected override Type GetRowType() { return typeof(SP_GET_CUSTOMER_READER_PERMISSIONRow); }
        }

        /// <summary>
        /// Twenty-two columns in which each identifier sits beside its display name:
        /// AccessControlTypeId and AccessControlTypeName, ReaderTypeId and ReaderTypeName,
        /// ExcuseCode and ExcuseName. The table stores both halves as given and derives neither
        /// from the other.
        /// </summary>
        public class SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIONDataTable : DataTable {
            public SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIONDataTable() : base("SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION") {
                this.Columns.Add("CustomerId", typeof(Guid));
                this.Columns.Add("ReaderId", typeof(Guid));
                this.Columns.Add("AccessControlTypeId", typeof(int));
                this.Columns.Add("ReaderTypeId", typeof(int));
                this.Columns.Add("NameLastName", typeof(string));
                this.Columns.Add("CustomerTypeId", typeof(int));
                // Company, group and department identifiers are Guids here, while
                // CUSTOMER_TRANSACTION_EARYL_LATE_LETS holds columns of the same names as strings.
                this.Columns.Add("CustomerCompanyId", typeof(Guid));
                this.Columns.Add("CustomerGroupId", typeof(Guid));
                this.Columns.Add("CustomerDepartmentId", typeof(Guid));
                this.Columns.Add("GroupName", typeof(string));
                this.Columns.Add("DepartmentName", typeof(string));
                this.Columns.Add("CompanyName", typeof(string));
                this.Columns.Add("RootName", typeof(string));
                this.Columns.Add("AccessControlTypeName", typeof(string));
                this.Columns.Add("ReaderTypeName", typeof(string));
                this.Columns.Add("PermissionNo", typeof(int));
                this.Columns.Add("ReaderName", typeof(string));
                this.Columns.Add("CustomerCode", typeof(string));
                this.Columns.Add("CreatedDate", typeof(DateTime));
                this.Columns.Add("DirectionName", typeof(string));
                this.Columns.Add("ExcuseCode", typeof(int));
                this.Columns.Add("ExcuseName", typeof(string));
            }
            /// <summary>
            /// Each accessor repeats a name used in the constructor, so the two lists must be
            /// changed together.
            /// </summary>
            public DataColumn CustomerIdColumn => this.Columns["CustomerId"];
            public DataColumn ReaderIdColumn => this.Columns["ReaderId"];
            public DataColumn AccessControlTypeIdColumn => this.Columns["AccessControlTypeId"];
            public DataColumn ReaderTypeIdColumn => this.Columns["ReaderTypeId"];
            public DataColumn NameLastNameColumn => this.Columns["NameLastName"];
            public DataColumn CustomerTypeIdColumn => this.Columns["CustomerTypeId"];
            public DataColumn CustomerCompanyIdColumn => this.Columns["CustomerCompanyId"];
            public DataColumn CustomerGroupIdColumn => this.Columns["CustomerGroupId"];
            public DataColumn CustomerDepartmentIdColumn => this.Columns["CustomerDepartmentId"];
            public DataColumn GroupNameColumn => this.Columns["GroupName"];
            public DataColumn DepartmentNameColumn => this.Columns["DepartmentName"];
            public DataColumn CompanyNameColumn => this.Columns["CompanyName"];
            public DataColumn RootNameColumn => this.Columns["RootName"];
            public DataColumn AccessControlTypeNameColumn => this.Columns["AccessControlTypeName"];
            public DataColumn ReaderTypeNameColumn => this.Columns["ReaderTypeName"];
            public DataColumn PermissionNoColumn => this.Columns["PermissionNo"];
            public DataColumn ReaderNameColumn => this.Columns["ReaderName"];
            public DataColumn CustomerCodeColumn => this.Columns["CustomerCode"];
            public DataColumn CreatedDateColumn => this.Columns["CreatedDate"];
            public DataColumn DirectionNameColumn => this.Columns["DirectionName"];
            public DataColumn ExcuseCodeColumn => this.Columns["ExcuseCode"];
            public DataColumn ExcuseNameColumn => this.Columns["ExcuseName"];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIONRow(builder); }
            protected override Type GetRowType() { return typeof(SP_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIONRow); }
        }

        /// <summary>
        /// Seventeen columns in which Date, JobTime, InTime and OutTime are full DateTime values,
        /// so a time of day is always carried together with a date part.
        /// </summary>
        public class SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIONDataTable : DataTable {
            public SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIONDataTable() : base("SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTION") {
                this.Columns.Add("CustomerId", typeof(Guid));
                this.Columns.Add("CustomerCode", typeof(string));
                this.Columns.Add("NameLastName", typeof(string));
                this.Columns.Add("Date", typeof(DateTime));
                this.Columns.Add("JobTime", typeof(DateTime));
                this.Columns.Add("InTime", typeof(DateTime));
                this.Columns.Add("OutTime", typeof(DateTime));
                this.Columns.Add("LetTimeId", typeof(Guid));
                this.Columns.Add("LetTimeName", typeof(string));
                // Late and Early are Int32 while LateTime and EarlyTime are strings. In
                // CUSTOMER_TRANSACTION_EARYL_LATE_LETS the columns named LateTime and EarlyTime
                // are TimeSpan, so copying by column name between the two tables needs an explicit
                // conversion, for example a TimeSpan of 1:30:00 to the text "01:30:00".
                this.Columns.Add("Late", typeof(int));
                this.Columns.Add("LateTime", typeof(string));
                this.Columns.Add("GroupName", typeof(string));
                // CustomerGroupId and CompanyId are strings here even though CustomerId and
                // LetTimeId are Guids, so comparing a Guid with one of these values needs a
                // conversion first.
                this.Columns.Add("CustomerGroupId", typeof(string));
                this.Columns.Add("CompanyName", typeof(string));
                this.Columns.Add("CompanyId", typeof(string));
                this.Columns.Add("Early", typeof(int));
                this.Columns.Add("EarlyTime", typeof(string));
            }
            public DataColumn CustomerIdColumn => this.Columns["CustomerId"];
            public DataColumn CustomerCodeColumn => this.Columns["CustomerCode"];
            public DataColumn NameLastNameColumn => this.Columns["NameLastName"];
            public DataColumn DateColumn => this.Columns["Date"];
            public DataColumn JobTimeColumn => this.Columns["JobTime"];
            public DataColumn InTimeColumn => this.Columns["InTime"];
            public DataColumn OutTimeColumn => this.Columns["OutTime"];
            public DataColumn LetTimeIdColumn => this.Columns["LetTimeId"];
            public DataColumn LetTimeNameColumn => this.Columns["LetTimeName"];
            public DataColumn LateColumn => this.Columns["Late"];
            public DataColumn LateTimeColumn => this.Columns["LateTime"];
            public DataColumn GroupNameColumn => this.Columns["GroupName"];
            public DataColumn CustomerGroupIdColumn => this.Columns["CustomerGroupId"];
            public DataColumn CompanyNameColumn => this.Columns["CompanyName"];
            public DataColumn CompanyIdColumn => this.Columns["CompanyId"];
            public DataColumn EarlyColumn => this.Columns["Early"];
            public DataColumn EarlyTimeColumn => this.Columns["EarlyTime"];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIONRow(builder); }
            protected override Type GetRowType() { return typeof(SP_RPT_GET_CUSTOMER_ACCESSCONTROL_TRANSACTIONRow); }
        }

        /// <summary>
        /// Twenty-eight columns. The Boolean columns Active, Deleted and GuestDetailDeleted may
        /// hold DBNull, so a reader must test for DBNull before treating a value as true or false;
        /// a direct cast of DBNull to bool throws InvalidCastException.
        /// </summary>
        public class SP_GET_GUEST_LISTDataTable : DataTable {
            public SP_GET_GUEST_LISTDataTable() : base("SP_GET_GUEST_LIST") {
                this.Columns.Add("WorkingYearId", typeof(Guid));
                this.Columns.Add("NameLastName", typeof(string));
                this.Columns.Add("CustomerTypeId", typeof(int));
                this.Columns.Add("CustomerName", typeof(string));
                this.Columns.Add("CustomerLastName", typeof(string));
                this.Columns.Add("CustomerCode", typeof(string));
                this.Columns.Add("SexId", typeof(int));
                this.Columns.Add("Description", typeof(string));
                this.Columns.Add("Active", typeof(bool));
                this.Columns.Add("SexName", typeof(string));
                this.Columns.Add("CreatedUserId", typeof(Guid));
                this.Columns.Add("ForWho", typeof(Guid));
                this.Columns.Add("IdentityNumber", typeof(string));
                // CommingTime and GoingTime are separate DateTime columns; the table does not
                // require GoingTime to be present or later.
                this.Columns.Add("CommingTime", typeof(DateTime));
                this.Columns.Add("GoingTime", typeof(DateTime));
                this.Columns.Add("CreatedDate", typeof(DateTime));
                // forWhoName starts in lower case and its accessor keeps that spelling; ForWho
                // holds a Guid and forWhoName a string, stored separately.
                this.Columns.Add("forWhoName", typeof(string));
                this.Columns.Add("CustomerId", typeof(Guid));
                this.Columns.Add("Deleted", typeof(bool));
                this.Columns.Add("GuestDetailDeleted", typeof(bool));
                // CardNumber and CardLabel are strings, so leading zeros, as in 000123, are kept.
                this.Columns.Add("CardNumber", typeof(string));
                this.Columns.Add("CardLabel", typeof(string));
                this.Columns.Add("CompanyName", typeof(string));
                this.Columns.Add("GroupName", typeof(string));
                this.Columns.Add("DepartmentName", typeof(string));
                // RecordNumber is Int64, so values past the Int32 range, such as 3000000000, are
                // held without overflow.
                this.Columns.Add("RecordNumber", typeof(long));
                this.Columns.Add("PlakaNo", typeof(string));
                this.Columns.Add("TypeId", typeof(int));
            }
            public DataColumn WorkingYearIdColumn => this.Columns["WorkingYearId"];
            public DataColumn NameLastNameColumn => this.Columns["NameLastName"];
            public DataColumn CustomerTypeIdColumn => this.Columns["CustomerTypeId"];
            public DataColumn CustomerNameColumn => this.Columns["CustomerName"];
            public DataColumn CustomerLastNameColumn => this.Columns["CustomerLastName"];
            public DataColumn CustomerCodeColumn => this.Columns["CustomerCode"];
            public DataColumn SexIdColumn => this.Columns["SexId"];
            public DataColumn DescriptionColumn => this.Columns["Description"];
            public DataColumn ActiveColumn => this.Columns["Active"];
            public DataColumn SexNameColumn => this.Columns["SexName"];
            public DataColumn CreatedUserIdColumn => this.Columns["CreatedUserId"];
            public DataColumn ForWhoColumn => this.Columns["ForWho"];
            public DataColumn IdentityNumberColumn => this.Columns["IdentityNumber"];
            public DataColumn CommingTimeColumn => this.Columns["CommingTime"];
            public DataColumn GoingTimeColumn => this.Columns["GoingTime"];
            public DataColumn CreatedDateColumn => this.Columns["CreatedDate"];
            public DataColumn forWhoNameColumn => this.Columns["forWhoName"];
            public DataColumn CustomerIdColumn => this.Columns["CustomerId"];
            public DataColumn DeletedColumn => this.Columns["Deleted"];
            public DataColumn GuestDetailDeletedColumn => this.Columns["GuestDetailDeleted"];
            public DataColumn CardNumberColumn => this.Columns["CardNumber"];
            public DataColumn CardLabelColumn => this.Columns["CardLabel"];
            public DataColumn CompanyNameColumn => this.Columns["CompanyName"];
            public DataColumn GroupNameColumn => this.Columns["GroupName"];
            public DataColumn DepartmentNameColumn => this.Columns["DepartmentName"];
            public DataColumn RecordNumberColumn => this.Columns["RecordNumber"];
            public DataColumn PlakaNoColumn => this.Columns["PlakaNo"];
            public DataColumn TypeIdColumn => this.Columns["TypeId"];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SP_GET_GUEST_LISTRow(builder); }
            protected override Type GetRowType() { return typeof(SP_GET_GUEST_LISTRow); }
        }

        /// <summary>
        /// Twenty-eight columns. TableId is a Guid alongside an Int32 TableNo, and ShiftNo,
        /// Direction and PermissionNo are Int32.
        /// </summary>
        public class SP_GET_CUSTOMER_REFECTORY_TRANSACTIONDataTable : DataTable {
            public SP_GET_CUSTOMER_REFECTORY_TRANSACTIONDataTable() : base("SP_GET_CUSTOMER_REFECTORY_TRANSACTION") {
                this.Columns.Add("CustomerId", typeof(Guid));
                this.Columns.Add("ReaderId", typeof(Guid));
                this.Columns.Add("ShiftNo", typeof(int));
                this.Columns.Add("EatTimeName", typeof(string));
                this.Columns.Add("TableId", typeof(Guid));
                this.Columns.Add("TableNo", typeof(int));
                this.Columns.Add("AccessControlTypeId", typeof(int));
                this.Columns.Add("ReaderTypeId", typeof(int));
                this.Columns.Add("Tasks", typeof(string));
                this.Columns.Add("NameLastName", typeof(string));
                this.Columns.Add("CustomerTypeId", typeof(int));
                this.Columns.Add("CustomerCompanyId", typeof(Guid));
                this.Columns.Add("CustomerGroupId", typeof(Guid));
                this.Columns.Add("CustomerDepartmentId", typeof(Guid));
                this.Columns.Add("GroupName", typeof(string));
                this.Columns.Add("DepartmentName", typeof(string));
                this.Columns.Add("CompanyName", typeof(string));
                this.Columns.Add("RootName", typeof(string));
                this.Columns.Add("AccessControlTypeName", typeof(string));
                this.Columns.Add("ReaderTypeName", typeof(string));
                this.Columns.Add("PermissionNo", typeof(int));
                // CreatedDateTime and CreatedDate are both DateTime columns; they are filled
                // independently, and the table does not tie one to the other.
                this.Columns.Add("CreatedDateTime", typeof(DateTime));
                this.Columns.Add("ReaderName", typeof(string));
                // Direction is the Int32 value and DirectionName its text, while the access
                // control transaction table above has only DirectionName.
                this.Columns.Add("Direction", typeof(int));
                this.Columns.Add("DirectionName", typeof(string));
                this.Columns.Add("CustomerCode", typeof(string));
                this.Columns.Add("CreatedDate", typeof(DateTime));
                // MainGroup appears in no other table of this file.
                this.Columns.Add("MainGroup", typeof(string));
            }
            public DataColumn CustomerIdColumn => this.Columns["CustomerId"];
            public DataColumn ReaderIdColumn => this.Columns["ReaderId"];
            public DataColumn ShiftNoColumn => this.Columns["ShiftNo"];
            public DataColumn EatTimeNameColumn => this.Columns["EatTimeName"];
            public DataColumn TableIdColumn => this.Columns["TableId"];
            public DataColumn TableNoColumn => this.Columns["TableNo"];
            public DataColumn AccessControlTypeIdColumn => this.Columns["AccessControlTypeId"];
            public DataColumn ReaderTypeIdColumn => this.Columns["ReaderTypeId"];
            public DataColumn TasksColumn => this.Columns["Tasks"];
            public DataColumn NameLastNameColumn => this.Columns["NameLastName"];
            public DataColumn CustomerTypeIdColumn => this.Columns["CustomerTypeId"];
            public DataColumn CustomerCompanyIdColumn => this.Columns["CustomerCompanyId"];
            public DataColumn CustomerGroupIdColumn => this.Columns["CustomerGroupId"];
            public DataColumn CustomerDepartmentIdColumn => this.Columns["CustomerDepartmentId"];
            public DataColumn GroupNameColumn => this.Columns["GroupName"];
            public DataColumn DepartmentNameColumn => this.Columns["DepartmentName"];
            public DataColumn CompanyNameColumn => this.Columns["CompanyName"];
            public DataColumn RootNameColumn => this.Columns["RootName"];
            public DataColumn AccessControlTypeNameColumn => this.Columns["AccessControlTypeName"];
            public DataColumn ReaderTypeNameColumn => this.Columns["ReaderTypeName"];
            public DataColumn PermissionNoColumn => this.Columns["PermissionNo"];
            public DataColumn CreatedDateTimeColumn => this.Columns["CreatedDateTime"];
            public DataColumn ReaderNameColumn => this.Columns["ReaderName"];
            public DataColumn DirectionColumn => this.Columns["Direction"];
            public DataColumn DirectionNameColumn => this.Columns["DirectionName"];
            public DataColumn CustomerCodeColumn => this.Columns["CustomerCode"];
            public DataColumn CreatedDateColumn => this.Columns["CreatedDate"];
            public DataColumn MainGroupColumn => this.Columns["MainGroup"];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SP_GET_CUSTOMER_REFECTORY_TRANSACTIONRow(builder); }
            protected override Type GetRowType() { return typeof(SP_GET_CUSTOMER_REFECTORY_TRANSACTIONRow); }
        }

        /// <summary>
        /// Twenty-nine columns in which every identifier, including CustomerId, is a string and
        /// every duration is a TimeSpan. EarlyTime holds a duration such as 00:45:00, and
        /// EarlyTimeDescription holds any text about it separately.
        /// </summary>
        public class CUSTOMER_TRANSACTION_EARYL_LATE_LETSDataTable : DataTable {
            public CUSTOMER_TRANSACTION_EARYL_LATE_LETSDataTable() : base("CUSTOMER_TRANSACTION_EARYL_LATE_LETS") {
                // CustomerName, CustomerLastName and NameLastName are three independent columns;
                // nothing here computes NameLastName from the other two, as an Expression column
                // would.
                this.Columns.Add("CustomerName", typeof(string));
                this.Columns.Add("CustomerLastName", typeof(string));
                this.Columns.Add("NameLastName", typeof(string));
                this.Columns.Add("CustomerGroupName", typeof(string));
                this.Columns.Add("CustomerDepartmentName", typeof(string));
                this.Columns.Add("TransactionDate", typeof(DateTime));
                this.Columns.Add("InTransactionTime", typeof(DateTime));
                this.Columns.Add("OutTransactionTime", typeof(DateTime));
                this.Columns.Add("EarlyTime", typeof(TimeSpan));
                this.Columns.Add("LateTime", typeof(TimeSpan));
                this.Columns.Add("LetTimeName", typeof(string));
                this.Columns.Add("CustomerId", typeof(string));
                this.Columns.Add("CustomerGroupId", typeof(string));
                this.Columns.Add("CustomerDepartmentId", typeof(string));
                this.Columns.Add("CustomerCompanyId", typeof(string));
                this.Columns.Add("CustomerCompanyName", typeof(string));
                this.Columns.Add("EarlyTimeDescription", typeof(string));
                this.Columns.Add("LateTimeDescription", typeof(string));
                this.Columns.Add("CustomerCode", typeof(string));
                // IsEarly and IsLate are Int32 rather than Boolean, so a reader compares them with
                // numbers; casting the stored value straight to bool throws InvalidCastException.
                this.Columns.Add("IsEarly", typeof(int));
                this.Columns.Add("IsLate", typeof(int));
                // LessonId is Int16: values from -32768 to 32767 fit, and a larger one such as
                // 40000 is rejected with ArgumentException when assigned.
                this.Columns.Add("LessonId", typeof(short));
                this.Columns.Add("LessonName", typeof(string));
                this.Columns.Add("LessonStartTime", typeof(TimeSpan));
                this.Columns.Add("LessonEndTime", typeof(TimeSpan));
                // WorkTime is a TimeSpan duration, while InBreakTime and OutBreakTime are full
                // DateTime points.
                this.Columns.Add("State", typeof(string));
                this.Columns.Add("WorkTime", typeof(TimeSpan));
                this.Columns.Add("InBreakTime", typeof(DateTime));
                this.Columns.Add("OutBreakTime", typeof(DateTime));
            }
            public DataColumn CustomerNameColumn => this.Columns["CustomerName"];
            public DataColumn CustomerLastNameColumn => this.Columns["CustomerLastName"];
            public DataColumn NameLastNameColumn => this.Columns["NameLastName"];
            public DataColumn CustomerGroupNameColumn => this.Columns["CustomerGroupName"];
            public DataColumn CustomerDepartmentNameColumn => this.Columns["CustomerDepartmentName"];
            public DataColumn TransactionDateColumn => this.Columns["TransactionDate"];
            public DataColumn InTransactionTimeColumn => this.Columns["InTransactionTime"];
            public DataColumn OutTransactionTimeColumn => this.Columns["OutTransactionTime"];
            public DataColumn EarlyTimeColumn => this.Columns["EarlyTime"];
            public DataColumn LateTimeColumn => this.Columns["LateTime"];
            public DataColumn LetTimeNameColumn => this.Columns["LetTimeName"];
            public DataColumn CustomerIdColumn => this.Columns["CustomerId"];
            public DataColumn CustomerGroupIdColumn => this.Columns["CustomerGroupId"];
            public DataColumn CustomerDepartmentIdColumn => this.Columns["CustomerDepartmentId"];
            public DataColumn CustomerCompanyIdColumn => this.Columns["CustomerCompanyId"];
            public DataColumn CustomerCompanyNameColumn => this.Columns["CustomerCompanyName"];
            public DataColumn EarlyTimeDescriptionColumn => this.Columns["EarlyTimeDescription"];
            public DataColumn LateTimeDescriptionColumn => this.Columns["LateTimeDescription"];
            public DataColumn CustomerCodeColumn => this.Columns["CustomerCode"];
            public DataColumn IsEarlyColumn => this.Columns["IsEarly"];
            public DataColumn IsLateColumn => this.Columns["IsLate"];
            public DataColumn LessonIdColumn => this.Columns["LessonId"];
            public DataColumn LessonNameColumn => this.Columns["LessonName"];
            public DataColumn LessonStartTimeColumn => this.Columns["LessonStartTime"];
            public DataColumn LessonEndTimeColumn => this.Columns["LessonEndTime"];
            public DataColumn StateColumn => this.Columns["State"];
            public DataColumn WorkTimeColumn => this.Columns["WorkTime"];
            public DataColumn InBreakTimeColumn => this.Columns["InBreakTime"];
            public DataColumn OutBreakTimeColumn => this.Columns["OutBreakTime"];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CUSTOMER_TRANSACTION_EARYL_LATE_LETSRow(builder); }
            protected override Type GetRowType() { return typeof(CUSTOMER_TRANSACTION_EARYL_LATE_LETSRow); }
        }

        /// <summary>
        /// Fourteen columns in which CustomerCode and CustomerCode1 are two separate string
        /// columns. A DataTable cannot hold two columns of one name, since Columns.Add throws
        /// DuplicateNameException, so each of the pair is reached through its own accessor.
        /// </summary>
        public class CUSTOMER_LETTIMESDataTable : DataTable {
            public CUSTOMER_LETTIMESDataTable() : base("CUSTOMER_LETTIMES") {
                this.Columns.Add("CustomerId", typeof(Guid));
                this.Columns.Add("CustomerCode", typeof(string));
                this.Columns.Add("CustomerTypeId", typeof(int));
                this.Columns.Add("EndPermissionDate", typeof(DateTime));
                this.Columns.Add("CustomerName", typeof(string));
                this.Columns.Add("CustomerLastName", typeof(string));
                this.Columns.Add("NameLastName", typeof(string));
                this.Columns.Add("CustomerCode1", typeof(string));
                this.Columns.Add("LetTimeId", typeof(Guid));
                this.Columns.Add("LetTimeName", typeof(string));
                this.Columns.Add("IsPrice", typeof(bool));
                // StartDate, StartTime and EndTime are all full DateTime values, so a time entered
                // on its own needs a date part, for example 09:00 on the start date.
                this.Columns.Add("StartDate", typeof(DateTime));
                this.Columns.Add("StartTime", typeof(DateTime));
                this.Columns.Add("EndTime", typeof(DateTime));
            }
            public DataColumn CustomerIdColumn => this.Columns["CustomerId"];
            public DataColumn CustomerCodeColumn => this.Columns["CustomerCode"];
            public DataColumn CustomerTypeIdColumn => this.Columns["CustomerTypeId"];
            public DataColumn EndPermissionDateColumn => this.Columns["EndPermissionDate"];
            public DataColumn CustomerNameColumn => this.Columns["CustomerName"];
            public DataColumn CustomerLastNameColumn => this.Columns["CustomerLastName"];
            public DataColumn NameLastNameColumn => this.Columns["NameLastName"];
            public DataColumn CustomerCode1Column => this.Columns["CustomerCode1"];
            public DataColumn LetTimeIdColumn => this.Columns["LetTimeId"];
            public DataColumn LetTimeNameColumn => this.Columns["LetTimeName"];
            public DataColumn IsPriceColumn => this.Columns["IsPrice"];
            public DataColumn StartDateColumn => this.Columns["StartDate"];
            public DataColumn StartTimeColumn => this.Columns["StartTime"];
            public DataColumn EndTimeColumn => this.Columns["EndTime"];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CUSTOMER_LETTIMESRow(builder); }
            protected override Type GetRowType() { return typeof(CUSTOMER_LETTIMESRow); }
        }

        /// <summary>
        /// Eighteen columns with money values as decimal. Decimal keeps base-10 fractions exact:
        /// ten rows with an Amount of 0.10 add up to exactly 1.00, where double arithmetic gives
        /// 0.9999999999999999. AdvanceId is a Guid.
        /// </summary>
        public class CUSTOMER_ADVANCEDataTable : DataTable {
            public CUSTOMER_ADVANCEDataTable() : base("CUSTOMER_ADVANCE") {
                this.Columns.Add("Amount", typeof(decimal));
                // AdvanceDate, CreatedDate and ModifiedDate are three separate DateTime columns,
                // and none is set automatically when a row is added or changed.
                this.Columns.Add("AdvanceDate", typeof(DateTime));
                this.Columns.Add("AdvanceId", typeof(Guid));
                this.Columns.Add("Description", typeof(string));
                this.Columns.Add("CustomerId", typeof(Guid));
                this.Columns.Add("CreatedDate", typeof(DateTime));
                this.Columns.Add("ModifiedDate", typeof(DateTime));
                this.Columns.Add("CustomerName", typeof(string));
                this.Columns.Add("CustomerLastName", typeof(string));
                this.Columns.Add("CustomerCode", typeof(string));
                this.Columns.Add("NameLastName", typeof(string));
                this.Columns.Add("StartWorkingDate", typeof(DateTime));
                this.Columns.Add("FinishWorkingDate", typeof(DateTime));
                // DailyPrice, HourPrice1, HourPrice2, HourPrice3 and MountlyPrice are decimal
                // columns on every row, and the table keeps no link between them and Amount.
                this.Columns.Add("DailyPrice", typeof(decimal));
                this.Columns.Add("HourPrice1", typeof(decimal));
                this.Columns.Add("HourPrice2", typeof(decimal));
                this.Columns.Add("HourPrice3", typeof(decimal));
                this.Columns.Add("MountlyPrice", typeof(decimal));
            }
            public DataColumn AmountColumn => this.Columns["Amount"];
            public DataColumn AdvanceDateColumn => this.Columns["AdvanceDate"];
            public DataColumn AdvanceIdColumn => this.Columns["AdvanceId"];
            public DataColumn DescriptionColumn => this.Columns["Description"];
            public DataColumn CustomerIdColumn => this.Columns["CustomerId"];
            public DataColumn CreatedDateColumn => this.Columns["CreatedDate"];
            public DataColumn ModifiedDateColumn => this.Columns["ModifiedDate"];
            public DataColumn CustomerNameColumn => this.Columns["CustomerName"];
            public DataColumn CustomerLastNameColumn => this.Columns["CustomerLastName"];
            public DataColumn CustomerCodeColumn => this.Columns["CustomerCode"];
            public DataColumn NameLastNameColumn => this.Columns["NameLastName"];
            public DataColumn StartWorkingDateColumn => this.Columns["StartWorkingDate"];
            public DataColumn FinishWorkingDateColumn => this.Columns["FinishWorkingDate"];
            public DataColumn DailyPriceColumn => this.Columns["DailyPrice"];
            public DataColumn HourPrice1Column => this.Columns["HourPrice1"];
            public DataColumn HourPrice2Column => this.Columns["HourPrice2"];
            public DataColumn HourPrice3Column => this.Columns["HourPrice3"];
            public DataColumn MountlyPriceColumn => this.Columns["MountlyPrice"];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CUSTOMER_ADVANCERow(builder); }
            protected override Type GetRowType() { return typeof(CUSTOMER_ADVANCERow); }
        }

        /// <summary>
        /// Same column layout as CUSTOMER_ADVANCE except that AdvanceDate and AdvanceId become
        /// BonusDate and BonusId, so code written for one table reads the other only after those
        /// two names are switched.
        /// </summary>
        public class CUSTOMER_BONUSDataTable : DataTable {
            public CUSTOMER_BONUSDataTable() : base("CUSTOMER_BONUS") {
                this.Columns.Add("Amount", typeof(decimal));
                this.Columns.Add("BonusDate", typeof(DateTime));
                this.Columns.Add("BonusId", typeof(Guid));
                this.Columns.Add("Description", typeof(string));
                this.Columns.Add("CustomerId", typeof(Guid));
                this.Columns.Add("CreatedDate", typeof(DateTime));
                this.Columns.Add("ModifiedDate", typeof(DateTime));
                this.Columns.Add("CustomerName", typeof(string));
                this.Columns.Add("CustomerLastName", typeof(string));
                this.Columns.Add("CustomerCode", typeof(string));
                this.Columns.Add("NameLastName", typeof(string));
                this.Columns.Add("StartWorkingDate", typeof(DateTime));
                this.Columns.Add("FinishWorkingDate", typeof(DateTime));
                this.Columns.Add("DailyPrice", typeof(decimal));
                this.Columns.Add("HourPrice1", typeof(decimal));
                this.Columns.Add("HourPrice2", typeof(decimal));
                this.Columns.Add("HourPrice3", typeof(decimal));
                this.Columns.Add("MountlyPrice", typeof(decimal));
            }
            public DataColumn AmountColumn => this.Columns["Amount"];
            public DataColumn BonusDateColumn => this.Columns["BonusDate"];
            public DataColumn BonusIdColumn => this.Columns["BonusId"];
            public DataColumn DescriptionColumn => this.Columns["Description"];
            public DataColumn CustomerIdColumn => this.Columns["CustomerId"];
            public DataColumn CreatedDateColumn => this.Columns["CreatedDate"];
            public DataColumn ModifiedDateColumn => this.Columns["ModifiedDate"];
            public DataColumn CustomerNameColumn => this.Columns["CustomerName"];
            public DataColumn CustomerLastNameColumn => this.Columns["CustomerLastName"];
            public DataColumn CustomerCodeColumn => this.Columns["CustomerCode"];
            public DataColumn NameLastNameColumn => this.Columns["NameLastName"];
            public DataColumn StartWorkingDateColumn => this.Columns["StartWorkingDate"];
            public DataColumn FinishWorkingDateColumn => this.Columns["FinishWorkingDate"];
            public DataColumn DailyPriceColumn => this.Columns["DailyPrice"];
            public DataColumn HourPrice1Column => this.Columns["HourPrice1"];
            public DataColumn HourPrice2Column => this.Columns["HourPrice2"];
            public DataColumn HourPrice3Column => this.Columns["HourPrice3"];
            public DataColumn MountlyPriceColumn => this.Columns["MountlyPrice"];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CUSTOMER_BONUSRow(builder); }
            protected override Type GetRowType() { return typeof(CUSTOMER_BONUSRow); }
        }

        /// <summary>
        /// Only the table name and the row class are set here; Columns starts empty.
        /// </summary>
        public class V_CUSTOMER_JOBROTATIONSDataTable : DataTable {
            public V_CUSTOMER_JOBROTATIONSDataTable() : base("V_CUSTOMER_JOBROTATIONS") {
            }
            /// <summary>
            /// Rows made here are V_CUSTOMER_JOBROTATIONSRow, whose constructor casts Table back to
            /// this class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new V_CUSTOMER_JOBROTATIONSRow(builder); }
            protected override Type GetRowType() { return typeof(V_CUSTOMER_JOBROTATIONSRow); }
        }

        public partial class V_CUSTOMER_PUBLIC_LISTRow {
            /// <summary>
            /// The owning table, typed as its class and set once at construction; it does not
            /// change, because a DataRow stays with the table that created it.
            /// </summary>
            private V_CUSTOMER_PUBLIC_LISTDataTable tableV_CUSTOMER_PUBLIC_LIST;
            /// <summary>
            /// Internal, so only code in this assembly can create these rows;
            /// V_CUSTOMER_PUBLIC_LISTDataTable.NewRowFromBuilder does so.
            /// </summary>
            internal V_CUSTOMER_PUBLIC_LISTRow(DataRowBuilder rb) : base(rb) {
                // The cast holds for builders from V_CUSTOMER_PUBLIC_LISTDataTable; a builder from
                // any other table would throw InvalidCastException here.
                this.tableV_CUSTOMER_PUBLIC_LIST = ((V_CUSTOMER_PUBLIC_LISTDataTable)(this.Table));
            }
        }

        public partial class V_CUSTOMER_JOBROTATIONSRow {
            internal V_CUSTOMER_JOBROTATIONSRow(DataRowBuilder rb) : base(rb) {
                // The same cast as for the public list rows; it holds for rows made by
                // V_CUSTOMER_JOBROTATIONSDataTable.NewRowFromBuilder.
                this.tableV_CUSTOMER_JOBROTATIONS = ((V_CUSTOMER_JOBROTATIONSDataTable)(this.Table));
            }
        }

        /// <summary>
        /// Handler shape for row change notifications whose arguments carry a
        /// V_PDKS_TRANSACTION_LISTRow.
        /// </summary>
        public delegate void V_PDKS_TRANSACTION_LISTRowChangeEventHandler(object sender, V_PDKS_TRANSACTION_LISTRowChangeEvent e);

        /// <summary>
        /// Arguments for such a notification: the row, and the DataRowAction that happened to it,
        /// such as Add, Change or Delete.
        /// </summary>
        public class V_PDKS_TRANSACTION_LISTRowChangeEvent : EventArgs {
            /// <summary>
            /// Stores both arguments as given and does not reject a null row.
            /// </summary>
            public V_PDKS_TRANSACTION_LISTRowChangeEvent(V_PDKS_TRANSACTION_LISTRow row, DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }
            /// <summary>
            /// Get-only, so Row and Action are fixed once constructed, though the row they point to
            /// can still change.
            /// </summary>
            public V_PDKS_TRANSACTION_LISTRow Row { get; }
            public DataRowAction Action { get; }
        }
    }
}
