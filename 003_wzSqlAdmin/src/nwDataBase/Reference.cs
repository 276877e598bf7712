namespace wzSqlAdmin.nwDataBase {
    using System.Runtime.Serialization;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="nwDataBase.InwDataBase")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="schematype", Namespace="http://schemas.datacontract.org/2004/07/wzSqlAdmin.Web")]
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
}
