namespace CymeRex.Plugins.ReportManagement {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TELROZODataSet : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            TELROZODataSet ds = new TELROZODataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class V_PDKS_TRANSACTION_LISTDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnInTransactionDate;
            
            private global::System.Data.DataColumn columnOutTransactionDate;
            
            private global::System.Data.DataColumn columnInManuelData;
            
            private global::System.Data.DataColumn columnOutManuelData;
            
            private global::System.Data.DataColumn columnCreatedDate;
            
            private global::System.Data.DataColumn columnModifiedDate;
            
            private global::System.Data.DataColumn columnTransactionDate;
            
            private global::System.Data.DataColumn columnStartWorkingDate;
            
            private global::System.Data.DataColumn columnFinishWorkingDate;
            
            private global::System.Data.DataColumn columnDailyPrice;
            
            private global::System.Data.DataColumn columnHourPrice1;
            
            private global::System.Data.DataColumn columnHourPrice2;
            
            private global::System.Data.DataColumn columnHourPrice3;
            
            private global::System.Data.DataColumn columnWorkPlanName;
            
            private global::System.Data.DataColumn columnTickingoffName;
            
            private global::System.Data.DataColumn columnHourCountOfDay;
            
            private global::System.Data.DataColumn columnJobRotationName;
            
            private global::System.Data.DataColumn columnJobStartTime;
            
            private global::System.Data.DataColumn columnJobEndTime;
            
            private global::System.Data.DataColumn columnJobDetailStartTime;
            
            private global::System.Data.DataColumn columnJobDetailEndTime;
            
            private global::System.Data.DataColumn columnDailyTickingoffName;
            
            private global::System.Data.DataColumn columnEarlyTolerans;
            
            private global::System.Data.DataColumn columnLateTolerans;
            
            private global::System.Data.DataColumn columnEarlyTimeINT;
            
            private global::System.Data.DataColumn columnEarlyTime;
            
            private global::System.Data.DataColumn columnEarlyToleransINT;
            
            private global::System.Data.DataColumn columnLateTimeINT;
            
            private global::System.Data.DataColumn columnLateTime;
            
            private global::System.Data.DataColumn columnLateToleransINT;
            
            private global::System.Data.DataColumn columnEndWorkingTime;
            
            private global::System.Data.DataColumn columnSolstitialTime;
            
            private global::System.Data.DataColumn columnStartWorkingTime;
            
            private global::System.Data.DataColumn columnWorkPlanId;
            
            private global::System.Data.DataColumn columnReaderId;
            
            private global::System.Data.DataColumn columnTickingoffId;
            
            private global::System.Data.DataColumn columnJopRotationId;
            
            private global::System.Data.DataColumn columnJopRotationDetailId;
            
            private global::System.Data.DataColumn columnDailyTickingoffId;
            
            private global::System.Data.DataColumn columnCustomerId;
            
            private global::System.Data.DataColumn columnCustomerTypeId;
            
            private global::System.Data.DataColumn columnCustomerCode;
            
            private global::System.Data.DataColumn columnCustomerName;
            
            private global::System.Data.DataColumn columnCustomerLastName;
            
            private global::System.Data.DataColumn columnNameLastName;
            
            private global::System.Data.DataColumn columnCustomerCompanyId;
            
            private global::System.Data.DataColumn columnCustomerGroupId;
            
            private global::System.Data.DataColumn columnCustomerDepartmentId;
            
            private global::System.Data.DataColumn columnCustomerCompanyName;
            
            private global::System.Data.DataColumn columnCustomerDepartmentName;
            
            private global::System.Data.DataColumn columnCustomerGroupName;
            
            private global::System.Data.DataColumn columnLetTimeName;
            
            private global::System.Data.DataColumn columnField_0;
            
            private global::System.Data.DataColumn columnField_1;
            
            private global::System.Data.DataColumn columnField_2;
            
            private global::System.Data.DataColumn columnField_3;
            
            private global::System.Data.DataColumn columnField_4;
            
            private global::System.Data.DataColumn columnField_5;
            
            private global::System.Data.DataColumn columnField_6;
            
            private global::System.Data.DataColumn columnField_7;
            
            private global::System.Data.DataColumn columnField_8;
            
            private global::System.Data.DataColumn columnField_9;
            
            private global::System.Data.DataColumn columnField_10;
            
            private global::System.Data.DataColumn columnAdvancesAmount;
            
            private global::System.Data.DataColumn columnBonusAmount;
            
            private global::System.Data.DataColumn columnMountlyPrice;
            
            private global::System.Data.DataColumn columnHourPrice;
            
            private global::System.Data.DataColumn columnIsJobRotationLetTimeCalculate;
            
            private global::System.Data.DataColumn columnTotalDailyLet;
            
            private global::System.Data.DataColumn columnMinInTransactionDate;
            
            private global::System.Data.DataColumn columnMaxOutTransactionDate;
            
            private global::System.Data.DataColumn columnLateTimeDescription;
            
            private global::System.Data.DataColumn columnEarlyTimeDescription;
            
            private global::System.Data.DataColumn columnField_0_Price;
            
            private global::System.Data.DataColumn columnField_1_Price;
            
            private global::System.Data.DataColumn columnField_2_Price;
            
            private global::System.Data.DataColumn columnField_3_Price;
            
            private global::System.Data.DataColumn columnField_4_Price;
            
            private global::System.Data.DataColumn columnField_5_Price;
            
            private global::System.Data.DataColumn columnField_6_Price;
            
            private global::System.Data.DataColumn columnField_7_Price;
            
            private global::System.Data.DataColumn columnField_8_Price;
            
            private global::System.Data.DataColumn columnField_9_Price;
            
            private global::System.Data.DataColumn columnField_10_Price;
            
            private global::System.Data.DataColumn columnRecess;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnError;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_PDKS_TRANSACTION_LISTDataTable() {
                this.TableName = "V_PDKS_TRANSACTION_LIST";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal V_PDKS_TRANSACTION_LISTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected V_PDKS_TRANSACTION_LISTDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InTransactionDateColumn {
                get {
                    return this.columnInTransactionDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutTransactionDateColumn {
                get {
                    return this.columnOutTransactionDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InManuelDataColumn {
                get {
                    return this.columnInManuelData;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OutManuelDataColumn {
                get {
                    return this.columnOutManuelData;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreatedDateColumn {
                get {
                    return this.columnCreatedDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifiedDateColumn {
                get {
                    return this.columnModifiedDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransactionDateColumn {
                get {
                    return this.columnTransactionDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartWorkingDateColumn {
                get {
                    return this.columnStartWorkingDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FinishWorkingDateColumn {
                get {
                    return this.columnFinishWorkingDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DailyPriceColumn {
                get {
                    return this.columnDailyPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HourPrice1Column {
                get {
                    return this.columnHourPrice1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HourPrice2Column {
                get {
                    return this.columnHourPrice2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HourPrice3Column {
                get {
                    return this.columnHourPrice3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkPlanNameColumn {
                get {
                    return this.columnWorkPlanName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TickingoffNameColumn {
                get {
                    return this.columnTickingoffName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HourCountOfDayColumn {
                get {
                    return this.columnHourCountOfDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JobRotationNameColumn {
                get {
                    return this.columnJobRotationName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JobStartTimeColumn {
                get {
                    return this.columnJobStartTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JobEndTimeColumn {
                get {
                    return this.columnJobEndTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JobDetailStartTimeColumn {
                get {
                    return this.columnJobDetailStartTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JobDetailEndTimeColumn {
                get {
                    return this.columnJobDetailEndTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DailyTickingoffNameColumn {
                get {
                    return this.columnDailyTickingoffName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EarlyToleransColumn {
                get {
                    return this.columnEarlyTolerans;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LateToleransColumn {
                get {
                    return this.columnLateTolerans;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EarlyTimeINTColumn {
                get {
                    return this.columnEarlyTimeINT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EarlyTimeColumn {
                get {
                    return this.columnEarlyTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EarlyToleransINTColumn {
                get {
                    return this.columnEarlyToleransINT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LateTimeINTColumn {
                get {
                    return this.columnLateTimeINT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LateTimeColumn {
                get {
                    return this.columnLateTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LateToleransINTColumn {
                get {
                    return this.columnLateToleransINT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndWorkingTimeColumn {
                get {
                    return this.columnEndWorkingTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SolstitialTimeColumn {
                get {
                    return this.columnSolstitialTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartWorkingTimeColumn {
                get {
                    return this.columnStartWorkingTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkPlanIdColumn {
                get {
                    return this.columnWorkPlanId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReaderIdColumn {
                get {
                    return this.columnReaderId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TickingoffIdColumn {
                get {
                    return this.columnTickingoffId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JopRotationIdColumn {
                get {
                    return this.columnJopRotationId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn JopRotationDetailIdColumn {
                get {
                    return this.columnJopRotationDetailId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DailyTickingoffIdColumn {
                get {
                    return this.columnDailyTickingoffId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerIdColumn {
                get {
                    return this.columnCustomerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerTypeIdColumn {
                get {
                    return this.columnCustomerTypeId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerCodeColumn {
                get {
                    return this.columnCustomerCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerNameColumn {
                get {
                    return this.columnCustomerName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerLastNameColumn {
                get {
                    return this.columnCustomerLastName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameLastNameColumn {
                get {
                    return this.columnNameLastName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerCompanyIdColumn {
                get {
                    return this.columnCustomerCompanyId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerGroupIdColumn {
                get {
                    return this.columnCustomerGroupId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerDepartmentIdColumn {
                get {
                    return this.columnCustomerDepartmentId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerCompanyNameColumn {
                get {
                    return this.columnCustomerCompanyName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerDepartmentNameColumn {
                get {
                    return this.columnCustomerDepartmentName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerGroupNameColumn {
                get {
                    return this.columnCustomerGroupName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LetTimeNameColumn {
                get {
                    return this.columnLetTimeName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_0Column {
                get {
                    return this.columnField_0;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_1Column {
                get {
                    return this.columnField_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_2Column {
                get {
                    return this.columnField_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_3Column {
                get {
                    return this.columnField_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_4Column {
                get {
                    return this.columnField_4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_5Column {
                get {
                    return this.columnField_5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_6Column {
                get {
                    return this.columnField_6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_7Column {
                get {
                    return this.columnField_7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_8Column {
                get {
                    return this.columnField_8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_9Column {
                get {
                    return this.columnField_9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_10Column {
                get {
                    return this.columnField_10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdvancesAmountColumn {
                get {
                    return this.columnAdvancesAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BonusAmountColumn {
                get {
                    return this.columnBonusAmount;
                }
            }            

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MountlyPriceColumn {
                get {
                    return this.columnMountlyPrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HourPriceColumn {
                get {
                    return this.columnHourPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsJobRotationLetTimeCalculateColumn {
                get {
                    return this.columnIsJobRotationLetTimeCalculate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalDailyLetColumn {
                get {
                    return this.columnTotalDailyLet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinInTransactionDateColumn {
                get {
                    return this.columnMinInTransactionDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxOutTransactionDateColumn {
                get {
                    return this.columnMaxOutTransactionDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LateTimeDescriptionColumn {
                get {
                    return this.columnLateTimeDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EarlyTimeDescriptionColumn {
                get {
                    return this.columnEarlyTimeDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_0_PriceColumn {
                get {
                    return this.columnField_0_Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_1_PriceColumn {
                get {
                    return this.columnField_1_Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_2_PriceColumn {
                get {
                    return this.columnField_2_Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_3_PriceColumn {
                get {
                    return this.columnField_3_Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_4_PriceColumn {
                get {
                    return this.columnField_4_Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_5_PriceColumn {
                get {
                    return this.columnField_5_Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_6_PriceColumn {
                get {
                    return this.columnField_6_Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_7_PriceColumn {
                get {
                    return this.columnField_7_Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_8_PriceColumn {
                get {
                    return this.columnField_8_Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_9_PriceColumn {
                get {
                    return this.columnField_9_Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_10_PriceColumn {
                get {
                    return this.columnField_10_Price;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecessColumn {
                get {
                    return this.columnRecess;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ErrorColumn {
                get {
                    return this.columnError;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public V_PDKS_TRANSACTION_LISTRow this[int index] {
                get {
                    return ((V_PDKS_TRANSACTION_LISTRow)(this.Rows[index]));
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event V_PDKS_TRANSACTION_LISTRowChangeEventHandler V_PDKS_TRANSACTION_LISTRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event V_PDKS_TRANSACTION_LISTRowChangeEventHandler V_PDKS_TRANSACTION_LISTRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event V_PDKS_TRANSACTION_LISTRowChangeEventHandler V_PDKS_TRANSACTION_LISTRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event V_PDKS_TRANSACTION_LISTRowChangeEventHandler V_PDKS_TRANSACTION_LISTRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddV_PDKS_TRANSACTION_LISTRow(V_PDKS_TRANSACTION_LISTRow row) {
                this.Rows.Add(row);
            }
        }
    }
}

#pragma warning restore 1591
