namespace CymeRex.Plugins.ReportManagement {
    public partial class TELROZODataSet : global::System.Data.DataSet {
        public partial class V_PDKS_TRANSACTION_LISTDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_PDKS_TRANSACTION_LISTRow AddV_PDKS_TRANSACTION_LISTRow(System.DateTime InTransactionDate, System.DateTime OutTransactionDate, bool InManuelData, bool OutManuelData, System.DateTime CreatedDate, System.DateTime ModifiedDate, System.DateTime TransactionDate, System.DateTime StartWorkingDate, System.DateTime FinishWorkingDate, decimal DailyPrice, decimal HourPrice1, decimal HourPrice2, decimal HourPrice3, string WorkPlanName, string TickingoffName, string HourCountOfDay, string JobRotationName, string JobStartTime, string JobEndTime, string JobDetailStartTime, string JobDetailEndTime, string DailyTickingoffName, string EarlyTolerans, string LateTolerans, int EarlyTimeINT, string EarlyTime, int EarlyToleransINT, int LateTimeINT, string LateTime, int LateToleransINT, System.DateTime EndWorkingTime, System.DateTime SolstitialTime, System.DateTime StartWorkingTime, System.Guid WorkPlanId, System.Guid ReaderId, System.Guid TickingoffId, System.Guid JopRotationId, System.Guid JopRotationDetailId, System.Guid DailyTickingoffId, System.Guid CustomerId, int CustomerTypeId, string CustomerCode, string CustomerName, string CustomerLastName, string NameLastName, System.Guid CustomerCompanyId, System.Guid CustomerGroupId, System.Guid CustomerDepartmentId, string CustomerCompanyName, string CustomerDepartmentName, string CustomerGroupName, string LetTimeName, string Field_0, string Field_1, string Field_2, string Field_3, string Field_4, string Field_5, string Field_6, string Field_7, string Field_8, string Field_9, string Field_10, string AdvancesAmount, string BonusAmount, decimal MountlyPrice, decimal HourPrice, bool IsJobRotationLetTimeCalculate, string TotalDailyLet, System.DateTime MinInTransactionDate, System.DateTime MaxOutTransactionDate, string LateTimeDescription, string EarlyTimeDescription, decimal Field_0_Price, decimal Field_1_Price, decimal Field_2_Price, decimal Field_3_Price, decimal Field_4_Price, decimal Field_5_Price, decimal Field_6_Price, decimal Field_7_Price, decimal Field_8_Price, decimal Field_9_Price, decimal Field_10_Price, string Recess, int Type, int Error) {
                V_PDKS_TRANSACTION_LISTRow rowV_PDKS_TRANSACTION_LISTRow = ((V_PDKS_TRANSACTION_LISTRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        InTransactionDate,
                        OutTransactionDate,
                        InManuelData,
                        OutManuelData,
                        CreatedDate,
                        ModifiedDate,
                        TransactionDate,
                        StartWorkingDate,
                        FinishWorkingDate,
                        DailyPrice,
                        HourPrice1,
                        HourPrice2,
                        HourPrice3,
                        WorkPlanName,
                        TickingoffName,
                        HourCountOfDay,
                        JobRotationName,
                        JobStartTime,
                        JobEndTime,
                        JobDetailStartTime,
                        JobDetailEndTime,
                        DailyTickingoffName,
                        EarlyTolerans,
                        LateTolerans,
                        EarlyTimeINT,
                        EarlyTime,
                        EarlyToleransINT,
                        LateTimeINT,
                        LateTime,
                        LateToleransINT,
                        EndWorkingTime,
                        SolstitialTime,
                        StartWorkingTime,
                        WorkPlanId,
                        ReaderId,
                        TickingoffId,
                        JopRotationId,
                        JopRotationDetailId,
                        DailyTickingoffId,
                        CustomerId,
                        CustomerTypeId,
                        CustomerCode,
                        CustomerName,
                        CustomerLastName,
                        NameLastName,
                        CustomerCompanyId,
                        CustomerGroupId,
                        CustomerDepartmentId,
                        CustomerCompanyName,
                        CustomerDepartmentName,
                        CustomerGroupName,
                        LetTimeName,
                        Field_0,
                        Field_1,
                        Field_2,
                        Field_3,
                        Field_4,
                        Field_5,
                        Field_6,
                        Field_7,
                        Field_8,
                        Field_9,
                        Field_10,
                        AdvancesAmount,
                        BonusAmount,
                        MountlyPrice,
                        HourPrice,
                        IsJobRotationLetTimeCalculate,
                        TotalDailyLet,
                        MinInTransactionDate,
                        MaxOutTransactionDate,
                        LateTimeDescription,
                        EarlyTimeDescription,
                        Field_0_Price,
                        Field_1_Price,
                        Field_2_Price,
                        Field_3_Price,
                        Field_4_Price,
                        Field_5_Price,
                        Field_6_Price,
                        Field_7_Price,
                        Field_8_Price,
                        Field_9_Price,
                        Field_10_Price,
                        Recess,
                        Type,
                        Error};
                rowV_PDKS_TRANSACTION_LISTRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowV_PDKS_TRANSACTION_LISTRow);
                return rowV_PDKS_TRANSACTION_LISTRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                V_PDKS_TRANSACTION_LISTDataTable cln = ((V_PDKS_TRANSACTION_LISTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_PDKS_TRANSACTION_LISTDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnInTransactionDate = base.Columns["InTransactionDate"];
                this.columnOutTransactionDate = base.Columns["OutTransactionDate"];
                this.columnInManuelData = base.Columns["InManuelData"];
                this.columnOutManuelData = base.Columns["OutManuelData"];
                this.columnCreatedDate = base.Columns["CreatedDate"];
                this.columnModifiedDate = base.Columns["ModifiedDate"];
                this.columnTransactionDate = base.Columns["TransactionDate"];
                this.columnStartWorkingDate = base.Columns["StartWorkingDate"];
                this.columnFinishWorkingDate = base.Columns["FinishWorkingDate"];
                this.columnDailyPrice = base.Columns["DailyPrice"];
                this.columnHourPrice1 = base.Columns["HourPrice1"];
                this.columnHourPrice2 = base.Columns["HourPrice2"];
                this.columnHourPrice3 = base.Columns["HourPrice3"];
                this.columnWorkPlanName = base.Columns["WorkPlanName"];
                this.columnTickingoffName = base.Columns["TickingoffName"];
                this.columnHourCountOfDay = base.Columns["HourCountOfDay"];
                this.columnJobRotationName = base.Columns["JobRotationName"];
                this.columnJobStartTime = base.Columns["JobStartTime"];
                this.columnJobEndTime = base.Columns["JobEndTime"];
                this.columnJobDetailStartTime = base.Columns["JobDetailStartTime"];
                this.columnJobDetailEndTime = base.Columns["JobDetailEndTime"];
                this.columnDailyTickingoffName = base.Columns["DailyTickingoffName"];
                this.columnEarlyTolerans = base.Columns["EarlyTolerans"];
                this.columnLateTolerans = base.Columns["LateTolerans"];
                this.columnEarlyTimeINT = base.Columns["EarlyTimeINT"];
                this.columnEarlyTime = base.Columns["EarlyTime"];
                this.columnEarlyToleransINT = base.Columns["EarlyToleransINT"];
                this.columnLateTimeINT = base.Columns["LateTimeINT"];
                this.columnLateTime = base.Columns["LateTime"];
                this.columnLateToleransINT = base.Columns["LateToleransINT"];
                this.columnEndWorkingTime = base.Columns["EndWorkingTime"];
                this.columnSolstitialTime = base.Columns["SolstitialTime"];
                this.columnStartWorkingTime = base.Columns["StartWorkingTime"];
                this.columnWorkPlanId = base.Columns["WorkPlanId"];
                this.columnReaderId = base.Columns["ReaderId"];
                this.columnTickingoffId = base.Columns["TickingoffId"];
                this.columnJopRotationId = base.Columns["JopRotationId"];
                this.columnJopRotationDetailId = base.Columns["JopRotationDetailId"];
                this.columnDailyTickingoffId = base.Columns["DailyTickingoffId"];
                this.columnCustomerId = base.Columns["CustomerId"];
                this.columnCustomerTypeId = base.Columns["CustomerTypeId"];
                this.columnCustomerCode = base.Columns["CustomerCode"];
                this.columnCustomerName = base.Columns["CustomerName"];
                this.columnCustomerLastName = base.Columns["CustomerLastName"];
                this.columnNameLastName = base.Columns["NameLastName"];
                this.columnCustomerCompanyId = base.Columns["CustomerCompanyId"];
                this.columnCustomerGroupId = base.Columns["CustomerGroupId"];
                this.columnCustomerDepartmentId = base.Columns["CustomerDepartmentId"];
                this.columnCustomerCompanyName = base.Columns["CustomerCompanyName"];
                this.columnCustomerDepartmentName = base.Columns["CustomerDepartmentName"];
                this.columnCustomerGroupName = base.Columns["CustomerGroupName"];
                this.columnLetTimeName = base.Columns["LetTimeName"];
                this.columnField_0 = base.Columns["Field_0"];
                this.columnField_1 = base.Columns["Field_1"];
                this.columnField_2 = base.Columns["Field_2"];
                this.columnField_3 = base.Columns["Field_3"];
                this.columnField_4 = base.Columns["Field_4"];
                this.columnField_5 = base.Columns["Field_5"];
                this.columnField_6 = base.Columns["Field_6"];
                this.columnField_7 = base.Columns["Field_7"];
                this.columnField_8 = base.Columns["Field_8"];
                this.columnField_9 = base.Columns["Field_9"];
                this.columnField_10 = base.Columns["Field_10"];
                this.columnAdvancesAmount = base.Columns["AdvancesAmount"];
                this.columnBonusAmount = base.Columns["BonusAmount"];
                this.columnMountlyPrice = base.Columns["MountlyPrice"];
                this.columnHourPrice = base.Columns["HourPrice"];
                this.columnIsJobRotationLetTimeCalculate = base.Columns["IsJobRotationLetTimeCalculate"];
                this.columnTotalDailyLet = base.Columns["TotalDailyLet"];
                this.columnMinInTransactionDate = base.Columns["MinInTransactionDate"];
                this.columnMaxOutTransactionDate = base.Columns["MaxOutTransactionDate"];
                this.columnLateTimeDescription = base.Columns["LateTimeDescription"];
                this.columnEarlyTimeDescription = base.Columns["EarlyTimeDescription"];
                this.columnField_0_Price = base.Columns["Field_0_Price"];
                this.columnField_1_Price = base.Columns["Field_1_Price"];
                this.columnField_2_Price = base.Columns["Field_2_Price"];
                this.columnField_3_Price = base.Columns["Field_3_Price"];
                this.columnField_4_Price = base.Columns["Field_4_Price"];
                this.columnField_5_Price = base.Columns["Field_5_Price"];
                this.columnField_6_Price = base.Columns["Field_6_Price"];
                this.columnField_7_Price = base.Columns["Field_7_Price"];
                this.columnField_8_Price = base.Columns["Field_8_Price"];
                this.columnField_9_Price = base.Columns["Field_9_Price"];
                this.columnField_10_Price = base.Columns["Field_10_Price"];
                this.columnRecess = base.Columns["Recess"];
                this.columnType = base.Columns["Type"];
                this.columnError = base.Columns["Error"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnInTransactionDate = new global::System.Data.DataColumn("InTransactionDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInTransactionDate);
                this.columnOutTransactionDate = new global::System.Data.DataColumn("OutTransactionDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutTransactionDate);
                this.columnInManuelData = new global::System.Data.DataColumn("InManuelData", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInManuelData);
                this.columnOutManuelData = new global::System.Data.DataColumn("OutManuelData", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutManuelData);
                this.columnCreatedDate = new global::System.Data.DataColumn("CreatedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedDate);
                this.columnModifiedDate = new global::System.Data.DataColumn("ModifiedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifiedDate);
                this.columnTransactionDate = new global::System.Data.DataColumn("TransactionDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransactionDate);
                this.columnStartWorkingDate = new global::System.Data.DataColumn("StartWorkingDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartWorkingDate);
                this.columnFinishWorkingDate = new global::System.Data.DataColumn("FinishWorkingDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinishWorkingDate);
                this.columnDailyPrice = new global::System.Data.DataColumn("DailyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDailyPrice);
                this.columnHourPrice1 = new global::System.Data.DataColumn("HourPrice1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourPrice1);
                this.columnHourPrice2 = new global::System.Data.DataColumn("HourPrice2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourPrice2);
                this.columnHourPrice3 = new global::System.Data.DataColumn("HourPrice3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourPrice3);
                this.columnWorkPlanName = new global::System.Data.DataColumn("WorkPlanName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkPlanName);
                this.columnTickingoffName = new global::System.Data.DataColumn("TickingoffName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTickingoffName);
                this.columnHourCountOfDay = new global::System.Data.DataColumn("HourCountOfDay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourCountOfDay);
                this.columnJobRotationName = new global::System.Data.DataColumn("JobRotationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobRotationName);
                this.columnJobStartTime = new global::System.Data.DataColumn("JobStartTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobStartTime);
                this.columnJobEndTime = new global::System.Data.DataColumn("JobEndTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobEndTime);
                this.columnJobDetailStartTime = new global::System.Data.DataColumn("JobDetailStartTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobDetailStartTime);
                this.columnJobDetailEndTime = new global::System.Data.DataColumn("JobDetailEndTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobDetailEndTime);
                this.columnDailyTickingoffName = new global::System.Data.DataColumn("DailyTickingoffName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDailyTickingoffName);
                this.columnEarlyTolerans = new global::System.Data.DataColumn("EarlyTolerans", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEarlyTolerans);
                this.columnLateTolerans = new global::System.Data.DataColumn("LateTolerans", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLateTolerans);
                this.columnEarlyTimeINT = new global::System.Data.DataColumn("EarlyTimeINT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEarlyTimeINT);
                this.columnEarlyTime = new global::System.Data.DataColumn("EarlyTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEarlyTime);
                this.columnEarlyToleransINT = new global::System.Data.DataColumn("EarlyToleransINT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEarlyToleransINT);
                this.columnLateTimeINT = new global::System.Data.DataColumn("LateTimeINT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLateTimeINT);
                this.columnLateTime = new global::System.Data.DataColumn("LateTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLateTime);
                this.columnLateToleransINT = new global::System.Data.DataColumn("LateToleransINT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLateToleransINT);
                this.columnEndWorkingTime = new global::System.Data.DataColumn("EndWorkingTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndWorkingTime);
                this.columnSolstitialTime = new global::System.Data.DataColumn("SolstitialTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSolstitialTime);
                this.columnStartWorkingTime = new global::System.Data.DataColumn("StartWorkingTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartWorkingTime);
                this.columnWorkPlanId = new global::System.Data.DataColumn("WorkPlanId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkPlanId);
                this.columnReaderId = new global::System.Data.DataColumn("ReaderId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReaderId);
                this.columnTickingoffId = new global::System.Data.DataColumn("TickingoffId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTickingoffId);
                this.columnJopRotationId = new global::System.Data.DataColumn("JopRotationId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJopRotationId);
                this.columnJopRotationDetailId = new global::System.Data.DataColumn("JopRotationDetailId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJopRotationDetailId);
                this.columnDailyTickingoffId = new global::System.Data.DataColumn("DailyTickingoffId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDailyTickingoffId);
                this.columnCustomerId = new global::System.Data.DataColumn("CustomerId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerId);
                this.columnCustomerTypeId = new global::System.Data.DataColumn("CustomerTypeId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerTypeId);
                this.columnCustomerCode = new global::System.Data.DataColumn("CustomerCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerCode);
                this.columnCustomerName = new global::System.Data.DataColumn("CustomerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerName);
                this.columnCustomerLastName = new global::System.Data.DataColumn("CustomerLastName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerLastName);
                this.columnNameLastName = new global::System.Data.DataColumn("NameLastName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNameLastName);
                this.columnCustomerCompanyId = new global::System.Data.DataColumn("CustomerCompanyId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerCompanyId);
                this.columnCustomerGroupId = new global::System.Data.DataColumn("CustomerGroupId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerGroupId);
                this.columnCustomerDepartmentId = new global::System.Data.DataColumn("CustomerDepartmentId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerDepartmentId);
                this.columnCustomerCompanyName = new global::System.Data.DataColumn("CustomerCompanyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerCompanyName);
                this.columnCustomerDepartmentName = new global::System.Data.DataColumn("CustomerDepartmentName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerDepartmentName);
                this.columnCustomerGroupName = new global::System.Data.DataColumn("CustomerGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerGroupName);
                this.columnLetTimeName = new global::System.Data.DataColumn("LetTimeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLetTimeName);
                this.columnField_0 = new global::System.Data.DataColumn("Field_0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_0);
                this.columnField_1 = new global::System.Data.DataColumn("Field_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_1);
                this.columnField_2 = new global::System.Data.DataColumn("Field_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_2);
                this.columnField_3 = new global::System.Data.DataColumn("Field_3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_3);
                this.columnField_4 = new global::System.Data.DataColumn("Field_4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_4);
                this.columnField_5 = new global::System.Data.DataColumn("Field_5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_5);
                this.columnField_6 = new global::System.Data.DataColumn("Field_6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_6);
                this.columnField_7 = new global::System.Data.DataColumn("Field_7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_7);
                this.columnField_8 = new global::System.Data.DataColumn("Field_8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_8);
                this.columnField_9 = new global::System.Data.DataColumn("Field_9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_9);
                this.columnField_10 = new global::System.Data.DataColumn("Field_10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_10);
                this.columnAdvancesAmount = new global::System.Data.DataColumn("AdvancesAmount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdvancesAmount);
                this.columnBonusAmount = new global::System.Data.DataColumn("BonusAmount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBonusAmount);
                this.columnMountlyPrice = new global::System.Data.DataColumn("MountlyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMountlyPrice);
                this.columnHourPrice = new global::System.Data.DataColumn("HourPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourPrice);
                this.columnIsJobRotationLetTimeCalculate = new global::System.Data.DataColumn("IsJobRotationLetTimeCalculate", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsJobRotationLetTimeCalculate);
                this.columnTotalDailyLet = new global::System.Data.DataColumn("TotalDailyLet", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDailyLet);
                this.columnMinInTransactionDate = new global::System.Data.DataColumn("MinInTransactionDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinInTransactionDate);
                this.columnMaxOutTransactionDate = new global::System.Data.DataColumn("MaxOutTransactionDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxOutTransactionDate);
                this.columnLateTimeDescription = new global::System.Data.DataColumn("LateTimeDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLateTimeDescription);
                this.columnEarlyTimeDescription = new global::System.Data.DataColumn("EarlyTimeDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEarlyTimeDescription);
                this.columnField_0_Price = new global::System.Data.DataColumn("Field_0_Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_0_Price);
                this.columnField_1_Price = new global::System.Data.DataColumn("Field_1_Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_1_Price);
                this.columnField_2_Price = new global::System.Data.DataColumn("Field_2_Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_2_Price);
                this.columnField_3_Price = new global::System.Data.DataColumn("Field_3_Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_3_Price);
                this.columnField_4_Price = new global::System.Data.DataColumn("Field_4_Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_4_Price);
                this.columnField_5_Price = new global::System.Data.DataColumn("Field_5_Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_5_Price);
                this.columnField_6_Price = new global::System.Data.DataColumn("Field_6_Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_6_Price);
                this.columnField_7_Price = new global::System.Data.DataColumn("Field_7_Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_7_Price);
                this.columnField_8_Price = new global::System.Data.DataColumn("Field_8_Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_8_Price);
                this.columnField_9_Price = new global::System.Data.DataColumn("Field_9_Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_9_Price);
                this.columnField_10_Price = new global::System.Data.DataColumn("Field_10_Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnField_10_Price);
                this.columnRecess = new global::System.Data.DataColumn("Recess", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecess);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnError = new global::System.Data.DataColumn("Error", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnError);
                this.columnWorkPlanName.MaxLength = 50;
                this.columnTickingoffName.MaxLength = 50;
                this.columnHourCountOfDay.MaxLength = 50;
                this.columnJobRotationName.MaxLength = 50;
                this.columnJobStartTime.MaxLength = 50;
                this.columnJobEndTime.MaxLength = 50;
                this.columnJobDetailStartTime.MaxLength = 50;
                this.columnJobDetailEndTime.MaxLength = 50;
                this.columnDailyTickingoffName.MaxLength = 50;
                this.columnEarlyTolerans.MaxLength = 50;
                this.columnLateTolerans.MaxLength = 50;
                this.columnEarlyTimeINT.ReadOnly = true;
                this.columnEarlyTime.ReadOnly = true;
                this.columnEarlyToleransINT.ReadOnly = true;
                this.columnLateTimeINT.ReadOnly = true;
                this.columnLateTime.ReadOnly = true;
                this.columnLateToleransINT.ReadOnly = true;
                this.columnEndWorkingTime.ReadOnly = true;
                this.columnSolstitialTime.ReadOnly = true;
                this.columnStartWorkingTime.ReadOnly = true;
                this.columnCustomerId.AllowDBNull = false;
                this.columnCustomerTypeId.AllowDBNull = false;
                this.columnCustomerCode.AllowDBNull = false;
                this.columnCustomerCode.MaxLength = 50;
                this.columnCustomerName.AllowDBNull = false;
                this.columnCustomerName.MaxLength = 50;
                this.columnCustomerLastName.AllowDBNull = false;
                this.columnCustomerLastName.MaxLength = 50;
                this.columnNameLastName.ReadOnly = true;
                this.columnNameLastName.MaxLength = 101;
                this.columnCustomerCompanyName.AllowDBNull = false;
                this.columnCustomerCompanyName.MaxLength = 50;
                this.columnCustomerDepartmentName.AllowDBNull = false;
                this.columnCustomerDepartmentName.MaxLength = 50;
                this.columnCustomerGroupName.AllowDBNull = false;
                this.columnCustomerGroupName.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_PDKS_TRANSACTION_LISTRow NewV_PDKS_TRANSACTION_LISTRow() {
                return ((V_PDKS_TRANSACTION_LISTRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_PDKS_TRANSACTION_LISTRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(V_PDKS_TRANSACTION_LISTRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_PDKS_TRANSACTION_LISTRowChanged != null)) {
                    this.V_PDKS_TRANSACTION_LISTRowChanged(this, new V_PDKS_TRANSACTION_LISTRowChangeEvent(((V_PDKS_TRANSACTION_LISTRow)(e.Row)), e.Action));
                }
                
            }
        }
    }
}
