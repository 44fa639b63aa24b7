using System;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;

namespace CymeRex.Plugins.ReportManagement {
    public partial class TELROZODataSet : DataSet {
        public partial class V_PDKS_TRANSACTION_LISTRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid CustomerDepartmentId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableV_PDKS_TRANSACTION_LIST.CustomerDepartmentIdColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerDepartmentId\' in table \'V_PDKS_TRANSACTION_LIST\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.CustomerDepartmentIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerCompanyName {
                get {
                    return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.CustomerCompanyNameColumn]));
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.CustomerCompanyNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerDepartmentName {
                get {
                    return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.CustomerDepartmentNameColumn]));
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.CustomerDepartmentNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerGroupName {
                get {
                    return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.CustomerGroupNameColumn]));
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.CustomerGroupNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LetTimeName {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.LetTimeNameColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LetTimeName\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.LetTimeNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Field_0 {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_0Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_0\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_0Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Field_1 {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_1Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_1\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Field_2 {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_2Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_2\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Field_3 {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_3Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_3\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Field_4 {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_4Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_4\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Field_5 {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_5Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_5\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Field_6 {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_6Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_6\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Field_7 {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_7Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_7\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_7Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Field_8 {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_8Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_8\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_8Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Field_9 {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_9Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_9\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_9Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Field_10 {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_10Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_10\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdvancesAmount {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.AdvancesAmountColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AdvancesAmount\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.AdvancesAmountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BonusAmount {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.BonusAmountColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BonusAmount\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.BonusAmountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MountlyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PDKS_TRANSACTION_LIST.MountlyPriceColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MountlyPrice\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.MountlyPriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal HourPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PDKS_TRANSACTION_LIST.HourPriceColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourPrice\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.HourPriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJobRotationLetTimeCalculate {
                get {
                    try {
                        return ((bool)(this[this.tableV_PDKS_TRANSACTION_LIST.IsJobRotationLetTimeCalculateColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsJobRotationLetTimeCalculate\' in table \'V_PDKS_TRANSACTION_LIST" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.IsJobRotationLetTimeCalculateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalDailyLet {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.TotalDailyLetColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalDailyLet\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.TotalDailyLetColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime MinInTransactionDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableV_PDKS_TRANSACTION_LIST.MinInTransactionDateColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinInTransactionDate\' in table \'V_PDKS_TRANSACTION_LIST\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.MinInTransactionDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime MaxOutTransactionDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableV_PDKS_TRANSACTION_LIST.MaxOutTransactionDateColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxOutTransactionDate\' in table \'V_PDKS_TRANSACTION_LIST\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.MaxOutTransactionDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LateTimeDescription {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.LateTimeDescriptionColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LateTimeDescription\' in table \'V_PDKS_TRANSACTION_LIST\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.LateTimeDescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EarlyTimeDescription {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.EarlyTimeDescriptionColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EarlyTimeDescription\' in table \'V_PDKS_TRANSACTION_LIST\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.EarlyTimeDescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Field_0_Price {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_0_PriceColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_0_Price\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_0_PriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Field_1_Price {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_1_PriceColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_1_Price\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_1_PriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Field_2_Price {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_2_PriceColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_2_Price\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_2_PriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Field_3_Price {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_3_PriceColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_3_Price\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_3_PriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Field_4_Price {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_4_PriceColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_4_Price\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_4_PriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Field_5_Price {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_5_PriceColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_5_Price\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_5_PriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Field_6_Price {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_6_PriceColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_6_Price\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_6_PriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Field_7_Price {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_7_PriceColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_7_Price\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_7_PriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Field_8_Price {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_8_PriceColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_8_Price\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_8_PriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Field_9_Price {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_9_PriceColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_9_Price\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_9_PriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Field_10_Price {
                get {
                    try {
                        return ((decimal)(this[this.tableV_PDKS_TRANSACTION_LIST.Field_10_PriceColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_10_Price\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.Field_10_PriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Recess {
                get {
                    try {
                        return ((string)(this[this.tableV_PDKS_TRANSACTION_LIST.RecessColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Recess\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.RecessColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableV_PDKS_TRANSACTION_LIST.TypeColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.TypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Error {
                get {
                    try {
                        return ((int)(this[this.tableV_PDKS_TRANSACTION_LIST.ErrorColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Error\' in table \'V_PDKS_TRANSACTION_LIST\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableV_PDKS_TRANSACTION_LIST.ErrorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInTransactionDateNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.InTransactionDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInTransactionDateNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.InTransactionDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOutTransactionDateNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.OutTransactionDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOutTransactionDateNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.OutTransactionDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInManuelDataNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.InManuelDataColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInManuelDataNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.InManuelDataColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOutManuelDataNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.OutManuelDataColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOutManuelDataNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.OutManuelDataColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedDateNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.CreatedDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedDateNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.CreatedDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifiedDateNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.ModifiedDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifiedDateNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.ModifiedDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransactionDateNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.TransactionDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransactionDateNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.TransactionDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartWorkingDateNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.StartWorkingDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartWorkingDateNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.StartWorkingDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinishWorkingDateNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.FinishWorkingDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinishWorkingDateNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.FinishWorkingDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDailyPriceNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.DailyPriceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDailyPriceNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.DailyPriceColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourPrice1Null() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.HourPrice1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourPrice1Null() {
                this[this.tableV_PDKS_TRANSACTION_LIST.HourPrice1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourPrice2Null() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.HourPrice2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourPrice2Null() {
                this[this.tableV_PDKS_TRANSACTION_LIST.HourPrice2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourPrice3Null() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.HourPrice3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourPrice3Null() {
                this[this.tableV_PDKS_TRANSACTION_LIST.HourPrice3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkPlanNameNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.WorkPlanNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkPlanNameNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.WorkPlanNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTickingoffNameNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.TickingoffNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTickingoffNameNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.TickingoffNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourCountOfDayNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.HourCountOfDayColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourCountOfDayNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.HourCountOfDayColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJobRotationNameNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.JobRotationNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJobRotationNameNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.JobRotationNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJobStartTimeNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.JobStartTimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJobStartTimeNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.JobStartTimeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJobEndTimeNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.JobEndTimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJobEndTimeNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.JobEndTimeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJobDetailStartTimeNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.JobDetailStartTimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJobDetailStartTimeNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.JobDetailStartTimeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJobDetailEndTimeNull() {
                return this.IsNull(this.tableV_PDKS_TRANSACTION_LIST.JobDetailEndTimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJobDetailEndTimeNull() {
                this[this.tableV_PDKS_TRANSACTION_LIST.JobDetailEndTimeColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
