namespace wzSqlAdmin.nwDataBase {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="nwDataBase.InwDataBase")]
    public interface InwDataBase {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InwDataBase/Connetti", ReplyAction="http://tempuri.org/InwDataBase/ConnettiResponse")]
        System.IAsyncResult BeginConnetti(System.Collections.Generic.Dictionary<string, string> parametri, System.AsyncCallback callback, object asyncState);
        
        bool EndConnetti(out CustomException ServiceError, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InwDataBase/ListDataBases", ReplyAction="http://tempuri.org/InwDataBase/ListDataBasesResponse")]
        System.IAsyncResult BeginListDataBases(System.Collections.Generic.Dictionary<string, string> parametri, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndListDataBases(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InwDataBase/ListObjects", ReplyAction="http://tempuri.org/InwDataBase/ListObjectsResponse")]
        System.IAsyncResult BeginListObjects(System.Collections.Generic.Dictionary<string, string> parametri, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.Dictionary<string, string> EndListObjects(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InwDataBase/setDataContract", ReplyAction="http://tempuri.org/InwDataBase/setDataContractResponse")]
        System.IAsyncResult BeginsetDataContract(DataColumnInfo dc, DataSetData ds, DataTableInfo dt, System.AsyncCallback callback, object asyncState);
        
        bool EndsetDataContract(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InwDataBase/getSql", ReplyAction="http://tempuri.org/InwDataBase/getSqlResponse")]
        System.IAsyncResult BegingetSql(System.Collections.Generic.Dictionary<string, string> parametri, string SQL, int PageNumber, int PageSize, System.AsyncCallback callback, object asyncState);
        
        DataSetData EndgetSql(out int TotRecors, out CustomException ServiceError, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InwDataBase/getSchema", ReplyAction="http://tempuri.org/InwDataBase/getSchemaResponse")]
        System.IAsyncResult BegingetSchema(System.Collections.Generic.Dictionary<string, string> parametri, string Table, schematype Schema, int PageNumber, int PageSize, System.AsyncCallback callback, object asyncState);
        
        DataSetData EndgetSchema(out CustomException ServiceError, System.IAsyncResult result);
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="schematype", Namespace="http://schemas.datacontract.org/2004/07/wzSqlAdmin.Web")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum schematype : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Nomi = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Colonne = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Identity = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Guid = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FileGroup = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Indici = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Constrains = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RifForeignKey = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RifView = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Procedure = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Parameters = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserInfo = 11,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomException", Namespace="http://schemas.datacontract.org/2004/07/wzSqlAdmin.Web")]
    public partial class CustomException : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataSetData", Namespace="http://schemas.datacontract.org/2004/07/wzSqlAdmin.Web")]
    public partial class DataSetData : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataXML { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<DataTableInfo> Tables { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataTableInfo", Namespace="http://schemas.datacontract.org/2004/07/wzSqlAdmin.Web")]
    public partial class DataTableInfo : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<DataColumnInfo> Columns { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TableName { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataColumnInfo", Namespace="http://schemas.datacontract.org/2004/07/wzSqlAdmin.Web")]
    public partial class DataColumnInfo : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnTitle { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataTypeName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DisplayIndex { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsReadOnly { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRequired { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxLength { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ConnettiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ConnettiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CustomException ServiceError {
            get {
                base.RaiseExceptionIfNecessary();
                return ((CustomException)(this.results[0]));
            }
        }
        
        public bool Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ListDataBasesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListDataBasesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.Dictionary<string, string> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.Dictionary<string, string>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ListObjectsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListObjectsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.Dictionary<string, string> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.Dictionary<string, string>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class setDataContractCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public setDataContractCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getSqlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getSqlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int TotRecors {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        public CustomException ServiceError {
            get {
                base.RaiseExceptionIfNecessary();
                return ((CustomException)(this.results[1]));
            }
        }
        
        public DataSetData Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((DataSetData)(this.results[2]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getSchemaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getSchemaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CustomException ServiceError {
            get {
                base.RaiseExceptionIfNecessary();
                return ((CustomException)(this.results[0]));
            }
        }
        
        public DataSetData Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((DataSetData)(this.results[1]));
            }
        }
    }
}
