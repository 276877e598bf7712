namespace wzSqlAdmin.nwDataBase {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InwDataBaseClient : System.ServiceModel.ClientBase<nwDataBase.InwDataBase>, nwDataBase.InwDataBase {
        
        private System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.BeginOperationDelegate onBeginConnettiDelegate;
        
        private System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.EndOperationDelegate onEndConnettiDelegate;
        
        private System.Threading.SendOrPostCallback onConnettiCompletedDelegate;
        
        private System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.BeginOperationDelegate onBeginListDataBasesDelegate;
        
        private System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.EndOperationDelegate onEndListDataBasesDelegate;
        
        private System.Threading.SendOrPostCallback onListDataBasesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.BeginOperationDelegate onBeginListObjectsDelegate;
        
        private System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.EndOperationDelegate onEndListObjectsDelegate;
        
        private System.Threading.SendOrPostCallback onListObjectsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.BeginOperationDelegate onBeginsetDataContractDelegate;
        
        private System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.EndOperationDelegate onEndsetDataContractDelegate;
        
        private System.Threading.SendOrPostCallback onsetDataContractCompletedDelegate;
        
        private System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.BeginOperationDelegate onBegingetSqlDelegate;
        
        private System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.EndOperationDelegate onEndgetSqlDelegate;
        
        private System.Threading.SendOrPostCallback ongetSqlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.BeginOperationDelegate onBegingetSchemaDelegate;
        
        private System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.EndOperationDelegate onEndgetSchemaDelegate;
        
        private System.Threading.SendOrPostCallback ongetSchemaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public InwDataBaseClient() {
        }
        
        public InwDataBaseClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InwDataBaseClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InwDataBaseClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InwDataBaseClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Impossibile impostare CookieContainer. Verificare che il binding contenga un elemento HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<ConnettiCompletedEventArgs> ConnettiCompleted;
        
        public event System.EventHandler<ListDataBasesCompletedEventArgs> ListDataBasesCompleted;
        
        public event System.EventHandler<ListObjectsCompletedEventArgs> ListObjectsCompleted;
        
        public event System.EventHandler<setDataContractCompletedEventArgs> setDataContractCompleted;
        
        public event System.EventHandler<getSqlCompletedEventArgs> getSqlCompleted;
        
        public event System.EventHandler<getSchemaCompletedEventArgs> getSchemaCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult nwDataBase.InwDataBase.BeginConnetti(System.Collections.Generic.Dictionary<string, string> parametri, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConnetti(parametri, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool nwDataBase.InwDataBase.EndConnetti(out nwDataBase.CustomException ServiceError, System.IAsyncResult result) {
            return base.Channel.EndConnetti(out ServiceError, result);
        }
        
        private System.IAsyncResult OnBeginConnetti(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> parametri = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            return ((nwDataBase.InwDataBase)(this)).BeginConnetti(parametri, callback, asyncState);
        }
        
        private object[] OnEndConnetti(System.IAsyncResult result) {
            nwDataBase.CustomException ServiceError = this.GetDefaultValueForInitialization<nwDataBase.CustomException>();
            bool retVal = ((nwDataBase.InwDataBase)(this)).EndConnetti(out ServiceError, result);
            return new object[] {
                    ServiceError,
                    retVal};
        }
        
        private void OnConnettiCompleted(object state) {
            if ((this.ConnettiCompleted != null)) {
                System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.InvokeAsyncCompletedEventArgs)(state));
                this.ConnettiCompleted(this, new ConnettiCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ConnettiAsync(System.Collections.Generic.Dictionary<string, string> parametri) {
            this.ConnettiAsync(parametri, null);
        }
        
        public void ConnettiAsync(System.Collections.Generic.Dictionary<string, string> parametri, object userState) {
            if ((this.onBeginConnettiDelegate == null)) {
                this.onBeginConnettiDelegate = new System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.BeginOperationDelegate(this.OnBeginConnetti);
            }
            if ((this.onEndConnettiDelegate == null)) {
                this.onEndConnettiDelegate = new System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.EndOperationDelegate(this.OnEndConnetti);
            }
            if ((this.onConnettiCompletedDelegate == null)) {
                this.onConnettiCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConnettiCompleted);
            }
            base.InvokeAsync(this.onBeginConnettiDelegate, new object[] {
                        parametri}, this.onEndConnettiDelegate, this.onConnettiCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult nwDataBase.InwDataBase.BeginListDataBases(System.Collections.Generic.Dictionary<string, string> parametri, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListDataBases(parametri, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> nwDataBase.InwDataBase.EndListDataBases(System.IAsyncResult result) {
            return base.Channel.EndListDataBases(result);
        }
        
        private System.IAsyncResult OnBeginListDataBases(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> parametri = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            return ((nwDataBase.InwDataBase)(this)).BeginListDataBases(parametri, callback, asyncState);
        }
        
        private object[] OnEndListDataBases(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((nwDataBase.InwDataBase)(this)).EndListDataBases(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListDataBasesCompleted(object state) {
            if ((this.ListDataBasesCompleted != null)) {
                System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.InvokeAsyncCompletedEventArgs)(state));
                this.ListDataBasesCompleted(this, new ListDataBasesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListDataBasesAsync(System.Collections.Generic.Dictionary<string, string> parametri) {
            this.ListDataBasesAsync(parametri, null);
        }
        
        public void ListDataBasesAsync(System.Collections.Generic.Dictionary<string, string> parametri, object userState) {
            if ((this.onBeginListDataBasesDelegate == null)) {
                this.onBeginListDataBasesDelegate = new System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.BeginOperationDelegate(this.OnBeginListDataBases);
            }
            if ((this.onEndListDataBasesDelegate == null)) {
                this.onEndListDataBasesDelegate = new System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.EndOperationDelegate(this.OnEndListDataBases);
            }
            if ((this.onListDataBasesCompletedDelegate == null)) {
                this.onListDataBasesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListDataBasesCompleted);
            }
            base.InvokeAsync(this.onBeginListDataBasesDelegate, new object[] {
                        parametri}, this.onEndListDataBasesDelegate, this.onListDataBasesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult nwDataBase.InwDataBase.BeginListObjects(System.Collections.Generic.Dictionary<string, string> parametri, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListObjects(parametri, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, string> nwDataBase.InwDataBase.EndListObjects(System.IAsyncResult result) {
            return base.Channel.EndListObjects(result);
        }
        
        private System.IAsyncResult OnBeginListObjects(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> parametri = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            return ((nwDataBase.InwDataBase)(this)).BeginListObjects(parametri, callback, asyncState);
        }
        
        private object[] OnEndListObjects(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, string> retVal = ((nwDataBase.InwDataBase)(this)).EndListObjects(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListObjectsCompleted(object state) {
            if ((this.ListObjectsCompleted != null)) {
                System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.InvokeAsyncCompletedEventArgs)(state));
                this.ListObjectsCompleted(this, new ListObjectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListObjectsAsync(System.Collections.Generic.Dictionary<string, string> parametri) {
            this.ListObjectsAsync(parametri, null);
        }
        
        public void ListObjectsAsync(System.Collections.Generic.Dictionary<string, string> parametri, object userState) {
            if ((this.onBeginListObjectsDelegate == null)) {
                this.onBeginListObjectsDelegate = new System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.BeginOperationDelegate(this.OnBeginListObjects);
            }
            if ((this.onEndListObjectsDelegate == null)) {
                this.onEndListObjectsDelegate = new System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.EndOperationDelegate(this.OnEndListObjects);
            }
            if ((this.onListObjectsCompletedDelegate == null)) {
                this.onListObjectsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListObjectsCompleted);
            }
            base.InvokeAsync(this.onBeginListObjectsDelegate, new object[] {
                        parametri}, this.onEndListObjectsDelegate, this.onListObjectsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult nwDataBase.InwDataBase.BeginsetDataContract(nwDataBase.DataColumnInfo dc, nwDataBase.DataSetData ds, nwDataBase.DataTableInfo dt, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetDataContract(dc, ds, dt, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool nwDataBase.InwDataBase.EndsetDataContract(System.IAsyncResult result) {
            return base.Channel.EndsetDataContract(result);
        }
        
        private System.IAsyncResult OnBeginsetDataContract(object[] inValues, System.AsyncCallback callback, object asyncState) {
            nwDataBase.DataColumnInfo dc = ((nwDataBase.DataColumnInfo)(inValues[0]));
            nwDataBase.DataSetData ds = ((nwDataBase.DataSetData)(inValues[1]));
            nwDataBase.DataTableInfo dt = ((nwDataBase.DataTableInfo)(inValues[2]));
            return ((nwDataBase.InwDataBase)(this)).BeginsetDataContract(dc, ds, dt, callback, asyncState);
        }
        
        private object[] OnEndsetDataContract(System.IAsyncResult result) {
            bool retVal = ((nwDataBase.InwDataBase)(this)).EndsetDataContract(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetDataContractCompleted(object state) {
            if ((this.setDataContractCompleted != null)) {
                System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.InvokeAsyncCompletedEventArgs)(state));
                this.setDataContractCompleted(this, new setDataContractCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setDataContractAsync(nwDataBase.DataColumnInfo dc, nwDataBase.DataSetData ds, nwDataBase.DataTableInfo dt) {
            this.setDataContractAsync(dc, ds, dt, null);
        }
        
        public void setDataContractAsync(nwDataBase.DataColumnInfo dc, nwDataBase.DataSetData ds, nwDataBase.DataTableInfo dt, object userState) {
            if ((this.onBeginsetDataContractDelegate == null)) {
                this.onBeginsetDataContractDelegate = new System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.BeginOperationDelegate(this.OnBeginsetDataContract);
            }
            if ((this.onEndsetDataContractDelegate == null)) {
                this.onEndsetDataContractDelegate = new System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.EndOperationDelegate(this.OnEndsetDataContract);
            }
            if ((this.onsetDataContractCompletedDelegate == null)) {
                this.onsetDataContractCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetDataContractCompleted);
            }
            base.InvokeAsync(this.onBeginsetDataContractDelegate, new object[] {
                        dc,
                        ds,
                        dt}, this.onEndsetDataContractDelegate, this.onsetDataContractCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult nwDataBase.InwDataBase.BegingetSql(System.Collections.Generic.Dictionary<string, string> parametri, string SQL, int PageNumber, int PageSize, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSql(parametri, SQL, PageNumber, PageSize, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        nwDataBase.DataSetData nwDataBase.InwDataBase.EndgetSql(out int TotRecors, out nwDataBase.CustomException ServiceError, System.IAsyncResult result) {
            return base.Channel.EndgetSql(out TotRecors, out ServiceError, result);
        }
        
        private System.IAsyncResult OnBegingetSql(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> parametri = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            string SQL = ((string)(inValues[1]));
            int PageNumber = ((int)(inValues[2]));
            int PageSize = ((int)(inValues[3]));
            return ((nwDataBase.InwDataBase)(this)).BegingetSql(parametri, SQL, PageNumber, PageSize, callback, asyncState);
        }
        
        private object[] OnEndgetSql(System.IAsyncResult result) {
            int TotRecors = this.GetDefaultValueForInitialization<int>();
            nwDataBase.CustomException ServiceError = this.GetDefaultValueForInitialization<nwDataBase.CustomException>();
            nwDataBase.DataSetData retVal = ((nwDataBase.InwDataBase)(this)).EndgetSql(out TotRecors, out ServiceError, result);
            return new object[] {
                    TotRecors,
                    ServiceError,
                    retVal};
        }
        
        private void OngetSqlCompleted(object state) {
            if ((this.getSqlCompleted != null)) {
                System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.InvokeAsyncCompletedEventArgs)(state));
                this.getSqlCompleted(this, new getSqlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getSqlAsync(System.Collections.Generic.Dictionary<string, string> parametri, string SQL, int PageNumber, int PageSize) {
            this.getSqlAsync(parametri, SQL, PageNumber, PageSize, null);
        }
        
        public void getSqlAsync(System.Collections.Generic.Dictionary<string, string> parametri, string SQL, int PageNumber, int PageSize, object userState) {
            if ((this.onBegingetSqlDelegate == null)) {
                this.onBegingetSqlDelegate = new System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.BeginOperationDelegate(this.OnBegingetSql);
            }
            if ((this.onEndgetSqlDelegate == null)) {
                this.onEndgetSqlDelegate = new System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.EndOperationDelegate(this.OnEndgetSql);
            }
            if ((this.ongetSqlCompletedDelegate == null)) {
                this.ongetSqlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSqlCompleted);
            }
            base.InvokeAsync(this.onBegingetSqlDelegate, new object[] {
                        parametri,
                        SQL,
                        PageNumber,
                        PageSize}, this.onEndgetSqlDelegate, this.ongetSqlCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult nwDataBase.InwDataBase.BegingetSchema(System.Collections.Generic.Dictionary<string, string> parametri, string Table, nwDataBase.schematype Schema, int PageNumber, int PageSize, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSchema(parametri, Table, Schema, PageNumber, PageSize, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        nwDataBase.DataSetData nwDataBase.InwDataBase.EndgetSchema(out nwDataBase.CustomException ServiceError, System.IAsyncResult result) {
            return base.Channel.EndgetSchema(out ServiceError, result);
        }
        
        private System.IAsyncResult OnBegingetSchema(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.Dictionary<string, string> parametri = ((System.Collections.Generic.Dictionary<string, string>)(inValues[0]));
            string Table = ((string)(inValues[1]));
            nwDataBase.schematype Schema = ((nwDataBase.schematype)(inValues[2]));
            int PageNumber = ((int)(inValues[3]));
            int PageSize = ((int)(inValues[4]));
            return ((nwDataBase.InwDataBase)(this)).BegingetSchema(parametri, Table, Schema, PageNumber, PageSize, callback, asyncState);
        }
        
        private object[] OnEndgetSchema(System.IAsyncResult result) {
            nwDataBase.CustomException ServiceError = this.GetDefaultValueForInitialization<nwDataBase.CustomException>();
            nwDataBase.DataSetData retVal = ((nwDataBase.InwDataBase)(this)).EndgetSchema(out ServiceError, result);
            return new object[] {
                    ServiceError,
                    retVal};
        }
        
        private void OngetSchemaCompleted(object state) {
            if ((this.getSchemaCompleted != null)) {
                System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.InvokeAsyncCompletedEventArgs)(state));
                this.getSchemaCompleted(this, new getSchemaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getSchemaAsync(System.Collections.Generic.Dictionary<string, string> parametri, string Table, nwDataBase.schematype Schema, int PageNumber, int PageSize) {
            this.getSchemaAsync(parametri, Table, Schema, PageNumber, PageSize, null);
        }
        
        public void getSchemaAsync(System.Collections.Generic.Dictionary<string, string> parametri, string Table, nwDataBase.schematype Schema, int PageNumber, int PageSize, object userState) {
            if ((this.onBegingetSchemaDelegate == null)) {
                this.onBegingetSchemaDelegate = new System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.BeginOperationDelegate(this.OnBegingetSchema);
            }
            if ((this.onEndgetSchemaDelegate == null)) {
                this.onEndgetSchemaDelegate = new System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.EndOperationDelegate(this.OnEndgetSchema);
            }
            if ((this.ongetSchemaCompletedDelegate == null)) {
                this.ongetSchemaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSchemaCompleted);
            }
            base.InvokeAsync(this.onBegingetSchemaDelegate, new object[] {
                        parametri,
                        Table,
                        Schema,
                        PageNumber,
                        PageSize}, this.onEndgetSchemaDelegate, this.ongetSchemaCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override nwDataBase.InwDataBase CreateChannel() {
            return new InwDataBaseClientChannel(this);
        }
        
        private class InwDataBaseClientChannel : System.ServiceModel.ClientBase<nwDataBase.InwDataBase>.ChannelBase<nwDataBase.InwDataBase>, nwDataBase.InwDataBase {
            
            public InwDataBaseClientChannel(System.ServiceModel.ClientBase<nwDataBase.InwDataBase> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginConnetti(System.Collections.Generic.Dictionary<string, string> parametri, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = parametri;
                System.IAsyncResult _result = base.BeginInvoke("Connetti", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndConnetti(out nwDataBase.CustomException ServiceError, System.IAsyncResult result) {
                object[] _args = new object[1];
                bool _result = ((bool)(base.EndInvoke("Connetti", _args, result)));
                ServiceError = ((nwDataBase.CustomException)(_args[0]));
                return _result;
            }
            
            public System.IAsyncResult BeginListDataBases(System.Collections.Generic.Dictionary<string, string> parametri, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = parametri;
                System.IAsyncResult _result = base.BeginInvoke("ListDataBases", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, string> EndListDataBases(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("ListDataBases", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListObjects(System.Collections.Generic.Dictionary<string, string> parametri, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = parametri;
                System.IAsyncResult _result = base.BeginInvoke("ListObjects", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, string> EndListObjects(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, string> _result = ((System.Collections.Generic.Dictionary<string, string>)(base.EndInvoke("ListObjects", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginsetDataContract(nwDataBase.DataColumnInfo dc, nwDataBase.DataSetData ds, nwDataBase.DataTableInfo dt, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = dc;
                _args[1] = ds;
                _args[2] = dt;
                System.IAsyncResult _result = base.BeginInvoke("setDataContract", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndsetDataContract(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("setDataContract", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BegingetSql(System.Collections.Generic.Dictionary<string, string> parametri, string SQL, int PageNumber, int PageSize, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = parametri;
                _args[1] = SQL;
                _args[2] = PageNumber;
                _args[3] = PageSize;
                System.IAsyncResult _result = base.BeginInvoke("getSql", _args, callback, asyncState);
                return _result;
            }
            
            public nwDataBase.DataSetData EndgetSql(out int TotRecors, out nwDataBase.CustomException ServiceError, System.IAsyncResult result) {
                object[] _args = new object[2];
                nwDataBase.DataSetData _result = ((nwDataBase.DataSetData)(base.EndInvoke("getSql", _args, result)));
                TotRecors = ((int)(_args[0]));
                ServiceError = ((nwDataBase.CustomException)(_args[1]));
                return _result;
            }
            
            public System.IAsyncResult BegingetSchema(System.Collections.Generic.Dictionary<string, string> parametri, string Table, nwDataBase.schematype Schema, int PageNumber, int PageSize, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = parametri;
                _args[1] = Table;
                _args[2] = Schema;
                _args[3] = PageNumber;
                _args[4] = PageSize;
                System.IAsyncResult _result = base.BeginInvoke("getSchema", _args, callback, asyncState);
                return _result;
            }
            
            public nwDataBase.DataSetData EndgetSchema(out nwDataBase.CustomException ServiceError, System.IAsyncResult result) {
                object[] _args = new object[1];
                nwDataBase.DataSetData _result = ((nwDataBase.DataSetData)(base.EndInvoke("getSchema", _args, result)));
                ServiceError = ((nwDataBase.CustomException)(_args[0]));
                return _result;
            }
        }
    }
}
