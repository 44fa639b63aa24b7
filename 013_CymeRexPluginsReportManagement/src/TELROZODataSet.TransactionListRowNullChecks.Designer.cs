namespace CymeRex.Plugins.ReportManagement {
    

public partial class TELROZODataSet : global::System.Data.DataSet {
    
    public partial class V_PDKS_TRANSACTION_LISTRow : global::System.Data.DataRow {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsDailyTickingoffNameNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.DailyTickingoffNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetDailyTickingoffNameNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.DailyTickingoffNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsEarlyToleransNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.EarlyToleransColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetEarlyToleransNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.EarlyToleransColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsLateToleransNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.LateToleransColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetLateToleransNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.LateToleransColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsEarlyTimeINTNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.EarlyTimeINTColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetEarlyTimeINTNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.EarlyTimeINTColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsEarlyTimeNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.EarlyTimeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetEarlyTimeNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.EarlyTimeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsEarlyToleransINTNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.EarlyToleransINTColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetEarlyToleransINTNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.EarlyToleransINTColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsLateTimeINTNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.LateTimeINTColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetLateTimeINTNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.LateTimeINTColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsLateTimeNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.LateTimeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetLateTimeNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.LateTimeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsLateToleransINTNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.LateToleransINTColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetLateToleransINTNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.LateToleransINTColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsEndWorkingTimeNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.EndWorkingTimeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetEndWorkingTimeNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.EndWorkingTimeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsSolstitialTimeNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.SolstitialTimeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetSolstitialTimeNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.SolstitialTimeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsStartWorkingTimeNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.StartWorkingTimeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetStartWorkingTimeNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.StartWorkingTimeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsWorkPlanIdNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.WorkPlanIdColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetWorkPlanIdNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.WorkPlanIdColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsReaderIdNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.ReaderIdColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetReaderIdNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.ReaderIdColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTickingoffIdNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.TickingoffIdColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTickingoffIdNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.TickingoffIdColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsJopRotationIdNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.JopRotationIdColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetJopRotationIdNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.JopRotationIdColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsJopRotationDetailIdNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.JopRotationDetailIdColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetJopRotationDetailIdNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.JopRotationDetailIdColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsDailyTickingoffIdNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.DailyTickingoffIdColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetDailyTickingoffIdNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.DailyTickingoffIdColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsNameLastNameNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.NameLastNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetNameLastNameNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.NameLastNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsCustomerCompanyIdNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.CustomerCompanyIdColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetCustomerCompanyIdNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.CustomerCompanyIdColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsCustomerGroupIdNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.CustomerGroupIdColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetCustomerGroupIdNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.CustomerGroupIdColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsCustomerDepartmentIdNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.CustomerDepartmentIdColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetCustomerDepartmentIdNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.CustomerDepartmentIdColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsLetTimeNameNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.LetTimeNameColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetLetTimeNameNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.LetTimeNameColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_0Null() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_0Column);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_0Null() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_0Column] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_1Null() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_1Column);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_1Null() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_1Column] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_2Null() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_2Column);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_2Null() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_2Column] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_3Null() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_3Column);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_3Null() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_3Column] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_4Null() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_4Column);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_4Null() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_4Column] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_5Null() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_5Column);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_5Null() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_5Column] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_6Null() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_6Column);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_6Null() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_6Column] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_7Null() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_7Column);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_7Null() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_7Column] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_8Null() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_8Column);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_8Null() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_8Column] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_9Null() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_9Column);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_9Null() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_9Column] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_10Null() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_10Column);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_10Null() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_10Column] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsAdvancesAmountNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.AdvancesAmountColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetAdvancesAmountNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.AdvancesAmountColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsBonusAmountNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.BonusAmountColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetBonusAmountNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.BonusAmountColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsMountlyPriceNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.MountlyPriceColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetMountlyPriceNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.MountlyPriceColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsHourPriceNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.HourPriceColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetHourPriceNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.HourPriceColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsIsJobRotationLetTimeCalculateNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.IsJobRotationLetTimeCalculateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetIsJobRotationLetTimeCalculateNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.IsJobRotationLetTimeCalculateColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTotalDailyLetNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.TotalDailyLetColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTotalDailyLetNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.TotalDailyLetColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsMinInTransactionDateNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.MinInTransactionDateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetMinInTransactionDateNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.MinInTransactionDateColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsMaxOutTransactionDateNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.MaxOutTransactionDateColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetMaxOutTransactionDateNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.MaxOutTransactionDateColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsLateTimeDescriptionNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.LateTimeDescriptionColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetLateTimeDescriptionNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.LateTimeDescriptionColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsEarlyTimeDescriptionNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.EarlyTimeDescriptionColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetEarlyTimeDescriptionNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.EarlyTimeDescriptionColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_0_PriceNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_0_PriceColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_0_PriceNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_0_PriceColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_1_PriceNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_1_PriceColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_1_PriceNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_1_PriceColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_2_PriceNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_2_PriceColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_2_PriceNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_2_PriceColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_3_PriceNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_3_PriceColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_3_PriceNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_3_PriceColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_4_PriceNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_4_PriceColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_4_PriceNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_4_PriceColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_5_PriceNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_5_PriceColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_5_PriceNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_5_PriceColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_6_PriceNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_6_PriceColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_6_PriceNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_6_PriceColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_7_PriceNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_7_PriceColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_7_PriceNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_7_PriceColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_8_PriceNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_8_PriceColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_8_PriceNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_8_PriceColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_9_PriceNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_9_PriceColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_9_PriceNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_9_PriceColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsField_10_PriceNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.Field_10_PriceColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetField_10_PriceNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.Field_10_PriceColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsRecessNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.RecessColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetRecessNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.RecessColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsTypeNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.TypeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetTypeNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.TypeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsErrorNull() {
            return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.ErrorColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void SetErrorNull() {
            this[this.tableV_PDKS_TRANSACTION_LIST.ErrorColumn] = global::System.Convert.DBNull;
        }
    }

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class CUSTOMER_TRANSACTION_EARYL_LATE_LETSRow : global::System.Data.DataRow {
        private CUSTOMER_TRANSACTION_EARYL_LATE_LETSDataTable tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal CUSTOMER_TRANSACTION_EARYL_LATE_LETSRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS = ((CUSTOMER_TRANSACTION_EARYL_LATE_LETSDataTable)(this.Table));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CustomerName {
            get {
                try {
                    return ((string)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerNameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CustomerName\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE_LETS\' is DBNull.", e);
                }
            }
            set {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerNameColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CustomerLastName {
            get {
                try {
                    return ((string)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerLastNameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CustomerLastName\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE_LETS" +
                            "\' is DBNull.", e);
                }
            }
            set {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerLastNameColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string NameLastName {
            get {
                try {
                    return ((string)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.NameLastNameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'NameLastName\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE_LETS\'" +
                            " is DBNull.", e);
                }
            }
            set {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.NameLastNameColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CustomerGroupName {
            get {
                try {
                    return ((string)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerGroupNameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CustomerGroupName\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE_L" +
                            "ETS\' is DBNull.", e);
                }
            }
            set {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerGroupNameColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CustomerDepartmentName {
            get {
                try {
                    return ((string)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerDepartmentNameColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CustomerDepartmentName\' in table \'CUSTOMER_TRANSACTION_EARYL_" +
                            "LATE_LETS\' is DBNull.", e);
                }
            }
            set {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.CustomerDepartmentNameColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime TransactionDate {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.TransactionDateColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'TransactionDate\' in table \'CUSTOMER_TRANSACTION_EARYL_LATE" +
                            "_LETS\' is DBNull.", e);
                }
            }
            set {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.TransactionDateColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime InTransactionTime {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.InTransactionTimeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'InTransactionTime\' in table \'CUSTOMER_TRANSACTION_EARYL_LAT" +
                            "E_LETS\' is DBNull.", e);
                }
            }
            set {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.InTransactionTimeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime OutTransactionTime {
            get {
                try {
                    return ((global::System.DateTime)(this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.OutTransactionTimeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'OutTransactionTime\' in table \'CUSTOMER_TRANSACTION_EARYL" +
                            "_LATE_LETS\' is DBNull.", e);
                }
            }
            set {
                this[this.tableCUSTOMER_TRANSACTION_EARYL_LATE_LETS.OutTransactionTimeColumn] = value;
            }
        }
    }
}
}
