namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetCurrencyListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // The null userState overload. Concurrent calls are allowed, but their completions
            // carry nothing to tell them apart.
            this.GetCurrencyListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetCurrencyListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The callback is built on the first asynchronous call and kept, so later calls reuse
            // the same delegate.
            if ((this.GetCurrencyListOperationCompleted == null)) {
                this.GetCurrencyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrencyListOperationCompleted);
            }
            // Each int and bool argument has a ...Specified partner, and a false partner drops the
            // matching element from the request. For example, page 3 with pageSpecified false
            // sends no page element. Values are bound by position to the SOAP-attributed method
            // whose name is given here, so the array order and the name string must both match
            // that method.
            this.InvokeAsync("GetCurrencyList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetCurrencyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs for every outcome, including errors and cancellation. With no handler subscribed,
        /// the outcome is dropped.
        /// </summary>
        private void OnGetCurrencyListOperationCompleted(object arg) {
            if ((this.GetCurrencyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array goes into the typed event arguments, which handlers must
                // cast or read from.
                this.GetCurrencyListCompleted(this, new GetCurrencyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetFullItemPriceList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ItemPriceListDTO GetFullItemPriceList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ItemPriceRequestDTO request) {
            // Invoke finds the SOAP action and namespaces through the method named by this string,
            // so renaming the method without changing this string breaks the call. A SOAP fault
            // comes back as a SoapException and a transport failure as a WebException. Neither is
            // caught here.
            object[] results = this.Invoke("GetFullItemPriceList", new object[] {
                        request});
            // The return value is always the first element of results. The response element is
            // nullable, so null can come back and passes through the cast.
            return ((ItemPriceListDTO)(results[0]));
        }
        
        /// <remarks/>
        public void GetFullItemPriceListAsync(ItemPriceRequestDTO request) {
            // Passing null as userState lets several of these calls be pending at once without a
            // unique token, but the completed event then cannot tell them apart.
            this.GetFullItemPriceListAsync(request, null);
        }
        
        /// <remarks/>
        public void GetFullItemPriceListAsync(ItemPriceRequestDTO request, object userState) {
            // Built on the first asynchronous call and reused afterwards.
            if ((this.GetFullItemPriceListOperationCompleted == null)) {
                this.GetFullItemPriceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFullItemPriceListOperationCompleted);
            }
            // userState comes back in the completed event's arguments and is the key CancelAsync
            // uses. A non-null value must not be shared by two calls that are still pending; null
            // may be. Completion is posted through the synchronization context captured when the
            // call starts, so handlers run on the calling UI thread when there is one.
            this.InvokeAsync("GetFullItemPriceList", new object[] {
                        request}, this.GetFullItemPriceListOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs when the call ends, whether it succeeded, failed or was cancelled. If no
        /// handler is attached, the result and any Error are discarded without trace. A failure is
        /// therefore seen only by code that subscribed before the call finished.
        /// </summary>
        private void OnGetFullItemPriceListOperationCompleted(object arg) {
            if ((this.GetFullItemPriceListCompleted != null)) {
                // InvokeAsync always hands this callback an InvokeCompletedEventArgs, so the
                // direct cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed to the event unchanged.
                // Nothing is checked or retried here.
                this.GetFullItemPriceListCompleted(this, new GetFullItemPriceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetItemPrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ItemPriceResponseDTO GetItemPrice([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ItemPriceRequestDTO request) {
            // This takes the same request type as GetFullItemPriceList but calls a different
            // operation and returns a different response type. The name string and the array must
            // stay in step with this method's signature.
            object[] results = this.Invoke("GetItemPrice", new object[] {
                        request});
            // The first element of results is the reply. It may be null because the return element
            // is nullable.
            return ((ItemPriceResponseDTO)(results[0]));
        }
        
        /// <remarks/>
        public void GetItemPriceAsync(ItemPriceRequestDTO request) {
            // The null userState overload, with the same trade-off as the other overloads.
            this.GetItemPriceAsync(request, null);
        }
        
        /// <remarks/>
        public void GetItemPriceAsync(ItemPriceRequestDTO request, object userState) {
            // Built on the first asynchronous call and reused afterwards.
            if ((this.GetItemPriceOperationCompleted == null)) {
                this.GetItemPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemPriceOperationCompleted);
            }
            // Same argument layout as the synchronous GetItemPrice call.
            this.InvokeAsync("GetItemPrice", new object[] {
                        request}, this.GetItemPriceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Discards the outcome when no handler is attached.
        /// </summary>
        private void OnGetItemPriceOperationCompleted(object arg) {
            if ((this.GetItemPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemPriceCompleted(this, new GetItemPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetConvertedItemPrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ItemPriceResponseDTO GetConvertedItemPrice(decimal oldPrice, [System.Xml.Serialization.XmlIgnoreAttribute()] bool oldPriceSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uofMSchedule, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string oldUofM, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string newUofM) {
            // oldPriceSpecified is not sent as its own element. It decides whether oldPrice is
            // sent at all. With the flag false the request carries no oldPrice, so a price of 0m
            // reaches the service only when the flag is true. Invoke binds the array to this
            // method's parameters by position, so the order must match the signature.
            object[] results = this.Invoke("GetConvertedItemPrice", new object[] {
                        oldPrice,
                        oldPriceSpecified,
                        uofMSchedule,
                        oldUofM,
                        newUofM});
            // The converted price is read from the first element of results. It may be null.
            return ((ItemPriceResponseDTO)(results[0]));
        }
        
        /// <remarks/>
        public void GetConvertedItemPriceAsync(decimal oldPrice, bool oldPriceSpecified, string uofMSchedule, string oldUofM, string newUofM) {
            // The null userState overload. oldPriceSpecified still controls whether oldPrice is
            // sent.
            this.GetConvertedItemPriceAsync(oldPrice, oldPriceSpecified, uofMSchedule, oldUofM, newUofM, null);
        }
        
        /// <remarks/>
        public void GetConvertedItemPriceAsync(decimal oldPrice, bool oldPriceSpecified, string uofMSchedule, string oldUofM, string newUofM, object userState) {
            // Built on the first asynchronous call and reused afterwards.
            if ((this.GetConvertedItemPriceOperationCompleted == null)) {
                this.GetConvertedItemPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConvertedItemPriceOperationCompleted);
            }
            // The order must match the synchronous GetConvertedItemPrice parameters. A false
            // oldPriceSpecified omits oldPrice here too.
            this.InvokeAsync("GetConvertedItemPrice", new object[] {
                        oldPrice,
                        oldPriceSpecified,
                        uofMSchedule,
                        oldUofM,
                        newUofM}, this.GetConvertedItemPriceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Discards the outcome when no handler is attached.
        /// </summary>
        private void OnGetConvertedItemPriceOperationCompleted(object arg) {
            if ((this.GetConvertedItemPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConvertedItemPriceCompleted(this, new GetConvertedItemPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOfflineImages", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OfflineImagesListDTO GetOfflineImages(int startIndex, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startIndexSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, long availableMemory, [System.Xml.Serialization.XmlIgnoreAttribute()] bool availableMemorySpecified) {
            // startIndexSpecified, pageSizeSpecified and availableMemorySpecified each gate their
            // partner, and a false flag leaves that value out of the request. availableMemory is a
            // long, so a value such as 3000000000, which is above int range, is sent unchanged.
            object[] results = this.Invoke("GetOfflineImages", new object[] {
                        startIndex,
                        startIndexSpecified,
                        pageSize,
                        pageSizeSpecified,
                        availableMemory,
                        availableMemorySpecified});
            // The image list is the first element of results. It may be null.
            return ((OfflineImagesListDTO)(results[0]));
        }
        
        /// <remarks/>
        public void GetOfflineImagesAsync(int startIndex, bool startIndexSpecified, int pageSize, bool pageSizeSpecified, long availableMemory, bool availableMemorySpecified) {
            // The null userState overload.
            this.GetOfflineImagesAsync(startIndex, startIndexSpecified, pageSize, pageSizeSpecified, availableMemory, availableMemorySpecified, null);
        }
        
        /// <remarks/>
        public void GetOfflineImagesAsync(int startIndex, bool startIndexSpecified, int pageSize, bool pageSizeSpecified, long availableMemory, bool availableMemorySpecified, object userState) {
            // Built on the first asynchronous call and reused afterwards.
            if ((this.GetOfflineImagesOperationCompleted == null)) {
                this.GetOfflineImagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOfflineImagesOperationCompleted);
            }
            // The order must match the synchronous GetOfflineImages parameters, with each flag
            // directly after its value.
            this.InvokeAsync("GetOfflineImages", new object[] {
                        startIndex,
                        startIndexSpecified,
                        pageSize,
                        pageSizeSpecified,
                        availableMemory,
                        availableMemorySpecified}, this.GetOfflineImagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Discards the outcome when no handler is attached.
        /// </summary>
        private void OnGetOfflineImagesOperationCompleted(object arg) {
            if ((this.GetOfflineImagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOfflineImagesCompleted(this, new GetOfflineImagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetFullItemPrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetFullItemPrice([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string itemNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string currencyID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string uofm, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string qty, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string date, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string priceLevel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string locationCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocID, bool findMissingPricing, [System.Xml.Serialization.XmlIgnoreAttribute()] bool findMissingPricingSpecified) {
            // Quantity and date are sent as the strings given, with no parsing or formatting here.
            // Any null string parameter goes out as a nil element because of IsNullable.
            // findMissingPricing reaches the service only when findMissingPricingSpecified is
            // true, so false with the flag unset sends nothing for it.
            object[] results = this.Invoke("GetFullItemPrice", new object[] {
                        customerNumber,
                        itemNumber,
                        currencyID,
                        uofm,
                        qty,
                        date,
                        priceLevel,
                        locationCode,
                        salesDocType,
                        salesDocID,
                        findMissingPricing,
                        findMissingPricingSpecified});
            // The whole reply is a single string taken from the first element of results.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFullItemPriceAsync(string customerNumber, string itemNumber, string currencyID, string uofm, string qty, string date, string priceLevel, string locationCode, string salesDocType, string salesDocID, bool findMissingPricing, bool findMissingPricingSpecified) {
            // The null userState overload.
            this.GetFullItemPriceAsync(customerNumber, itemNumber, currencyID, uofm, qty, date, priceLevel, locationCode, salesDocType, salesDocID, findMissingPricing, findMissingPricingSpecified, null);
        }
        
        /// <remarks/>
        public void GetFullItemPriceAsync(string customerNumber, string itemNumber, string currencyID, string uofm, string qty, string date, string priceLevel, string locationCode, string salesDocType, string salesDocID, bool findMissingPricing, bool findMissingPricingSpecified, object userState) {
            // Built on the first asynchronous call and reused afterwards.
            if ((this.GetFullItemPriceOperationCompleted == null)) {
                this.GetFullItemPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFullItemPriceOperationCompleted);
            }
            // Twelve values in the same order as the synchronous GetFullItemPrice signature. A
            // swap between two string parameters would still compile and would send the wrong
            // fields.
            this.InvokeAsync("GetFullItemPrice", new object[] {
                        customerNumber,
                        itemNumber,
                        currencyID,
                        uofm,
                        qty,
                        date,
                        priceLevel,
                        locationCode,
                        salesDocType,
                        salesDocID,
                        findMissingPricing,
                        findMissingPricingSpecified}, this.GetFullItemPriceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Discards the outcome when no handler is attached.
        /// </summary>
        private void OnGetFullItemPriceOperationCompleted(object arg) {
            if ((this.GetFullItemPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFullItemPriceCompleted(this, new GetFullItemPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetPriceLevelList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetPriceLevelList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // This uses the paged argument list shared by the other list calls. The
            // serializableColumns items are written in the serialization Arrays namespace, and a
            // null array goes out as a nil element rather than an empty one. An empty array and
            // null therefore reach the service differently.
            object[] results = this.Invoke("GetPriceLevelList", new object[] {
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
                        ignoreSystemFiltersSpecified});
            // The list comes back as one string from the first element of results.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetPriceLevelListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // The null userState overload.
            this.GetPriceLevelListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetPriceLevelListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Built on the first asynchronous call and reused afterwards.
            if ((this.GetPriceLevelListOperationCompleted == null)) {
                this.GetPriceLevelListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPriceLevelListOperationCompleted);
            }
            // Same fourteen-value order as the synchronous call. Each ...Specified flag must sit
            // directly after its value.
            this.InvokeAsync("GetPriceLevelList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetPriceLevelListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Discards the outcome when no handler is attached.
        /// </summary>
        private void OnGetPriceLevelListOperationCompleted(object arg) {
            if ((this.GetPriceLevelListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPriceLevelListCompleted(this, new GetPriceLevelListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCustomerYTD", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCustomerYTD([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Same paged argument layout and Specified rules as GetPriceLevelList.
            object[] results = this.Invoke("GetCustomerYTD", new object[] {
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
                        ignoreSystemFiltersSpecified});
            // The first element of results is the reply. It may be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerYTDAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // The null userState overload.
            this.GetCustomerYTDAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetCustomerYTDAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Built on the first asynchronous call and reused afterwards.
            if ((this.GetCustomerYTDOperationCompleted == null)) {
                this.GetCustomerYTDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerYTDOperationCompleted);
            }
            // The order must match the synchronous GetCustomerYTD signature.
            this.InvokeAsync("GetCustomerYTD", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetCustomerYTDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Discards the outcome when no handler is attached.
        /// </summary>
        private void OnGetCustomerYTDOperationCompleted(object arg) {
            if ((this.GetCustomerYTDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerYTDCompleted(this, new GetCustomerYTDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetEmailTemplateList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetEmailTemplateList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Same paged argument layout and Specified rules as the other list calls.
            object[] results = this.Invoke("GetEmailTemplateList", new object[] {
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
                        ignoreSystemFiltersSpecified});
            // The template list comes back as one string. It may be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetEmailTemplateListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // The null userState overload.
            this.GetEmailTemplateListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetEmailTemplateListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Built on the first asynchronous call and reused afterwards.
            if ((this.GetEmailTemplateListOperationCompleted == null)) {
                this.GetEmailTemplateListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmailTemplateListOperationCompleted);
            }
            // The order must match the synchronous GetEmailTemplateList signature.
            this.InvokeAsync("GetEmailTemplateList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetEmailTemplateListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Discards the outcome when no handler is attached.
        /// </summary>
        private void OnGetEmailTemplateListOperationCompleted(object arg) {
            if ((this.GetEmailTemplateListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEmailTemplateListCompleted(this, new GetEmailTemplateListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSystemUserEmailList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSystemUserEmailList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Same paged argument layout and Specified rules as the other list calls.
            object[] results = this.Invoke("GetSystemUserEmailList", new object[] {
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
                        ignoreSystemFiltersSpecified});
            // The email list comes back as one string. It may be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSystemUserEmailListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // The null userState overload.
            this.GetSystemUserEmailListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetSystemUserEmailListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Built on the first asynchronous call and reused afterwards.
            if ((this.GetSystemUserEmailListOperationCompleted == null)) {
                this.GetSystemUserEmailListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSystemUserEmailListOperationCompleted);
            }
            // The order must match the synchronous GetSystemUserEmailList signature.
            this.InvokeAsync("GetSystemUserEmailList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetSystemUserEmailListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Discards the outcome when no handler is attached.
        /// </summary>
        private void OnGetSystemUserEmailListOperationCompleted(object arg) {
            if ((this.GetSystemUserEmailListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSystemUserEmailListCompleted(this, new GetSystemUserEmailListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
