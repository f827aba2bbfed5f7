namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    
    
    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
        
        /// <remarks/>
        public void GetCheckBookMasterListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            if ((this.GetCheckBookMasterListOperationCompleted == null)) {
                this.GetCheckBookMasterListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckBookMasterListOperationCompleted);
            }
            this.InvokeAsync("GetCheckBookMasterList", new object[] {
                        pageSession,
                        filter,
                        sort,
                        page,
                        pageSpecified,
                        pageSize,
                        pageSizeSpecified,
                        pos,
                        posSpecified,
                        chunkSize,
                        chunkSizeSpecified,
                        serializableColumns,
                        ignoreSystemFilters,
                        ignoreSystemFiltersSpecified}, this.GetCheckBookMasterListOperationCompleted, userState);
        }
        
        private void OnGetCheckBookMasterListOperationCompleted(object arg) {
            if ((this.GetCheckBookMasterListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCheckBookMasterListCompleted(this, new GetCheckBookMasterListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetCustomerLineItemListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            if ((this.GetCustomerLineItemListOperationCompleted == null)) {
                this.GetCustomerLineItemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerLineItemListOperationCompleted);
            }
            this.InvokeAsync("GetCustomerLineItemList", new object[] {
                        pageSession,
                        filter,
                        sort,
                        page,
                        pageSpecified,
                        pageSize,
                        pageSizeSpecified,
                        pos,
                        posSpecified,
                        chunkSize,
                        chunkSizeSpecified,
                        serializableColumns,
                        ignoreSystemFilters,
                        ignoreSystemFiltersSpecified}, this.GetCustomerLineItemListOperationCompleted, userState);
        }
        
        private void OnGetCustomerLineItemListOperationCompleted(object arg) {
            if ((this.GetCustomerLineItemListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerLineItemListCompleted(this, new GetCustomerLineItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetSalesDocumentInteractionListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            if ((this.GetSalesDocumentInteractionListOperationCompleted == null)) {
                this.GetSalesDocumentInteractionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesDocumentInteractionListOperationCompleted);
            }
            this.InvokeAsync("GetSalesDocumentInteractionList", new object[] {
                        pageSession,
                        filter,
                        sort,
                        page,
                        pageSpecified,
                        pageSize,
                        pageSizeSpecified,
                        pos,
                        posSpecified,
                        chunkSize,
                        chunkSizeSpecified,
                        serializableColumns,
                        ignoreSystemFilters,
                        ignoreSystemFiltersSpecified}, this.GetSalesDocumentInteractionListOperationCompleted, userState);
        }
        
        private void OnGetSalesDocumentInteractionListOperationCompleted(object arg) {
            if ((this.GetSalesDocumentInteractionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSalesDocumentInteractionListCompleted(this, new GetSalesDocumentInteractionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetDispatchVehicleListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            if ((this.GetDispatchVehicleListOperationCompleted == null)) {
                this.GetDispatchVehicleListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDispatchVehicleListOperationCompleted);
            }
            this.InvokeAsync("GetDispatchVehicleList", new object[] {
                        pageSession,
                        filter,
                        sort,
                        page,
                        pageSpecified,
                        pageSize,
                        pageSizeSpecified,
                        pos,
                        posSpecified,
                        chunkSize,
                        chunkSizeSpecified,
                        serializableColumns,
                        ignoreSystemFilters,
                        ignoreSystemFiltersSpecified}, this.GetDispatchVehicleListOperationCompleted, userState);
        }
        
        private void OnGetDispatchVehicleListOperationCompleted(object arg) {
            if ((this.GetDispatchVehicleListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDispatchVehicleListCompleted(this, new GetDispatchVehicleListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/LoginAndAuthenticate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LoginResults LoginAndAuthenticate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceAlias) {
            object[] results = this.Invoke("LoginAndAuthenticate", new object[] {
                        userName,
                        deviceID,
                        deviceAlias});
            return ((LoginResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/FastLoginWithDeviceAlias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LoginResults FastLoginWithDeviceAlias([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceAlias) {
            object[] results = this.Invoke("FastLoginWithDeviceAlias", new object[] {
                        userName,
                        deviceID,
                        deviceAlias});
            return ((LoginResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/ContactSaveWithUDFs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ContactSaveWithUDFs([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlContact, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string oldContactAddressCode) {
            object[] results = this.Invoke("ContactSaveWithUDFs", new object[] {
                        xmlContact,
                        oldContactAddressCode});
            return ((string)(results[0]));
        }
        
    }
}
