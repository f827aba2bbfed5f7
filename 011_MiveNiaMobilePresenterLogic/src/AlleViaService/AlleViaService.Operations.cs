/*
 * Turns plain C# method calls into SOAP document/literal requests to one remote service, and turns
 * the replies back into C# values, using the Invoke and InvokeAsync machinery inherited from
 * SoapHttpClientProtocol. Each blocking method packs its arguments into an object array in
 * signature order and passes it to Invoke together with its own method name. It then casts entries
 * of the returned array: the return value sits at index 0 and any out values follow it. Four
 * operations are started asynchronously instead; each lazily creates one cached callback delegate,
 * starts the request, and later raises a completion event carrying the results, error,
 * cancellation flag and caller state. Every call uses the instance's inherited Url, Timeout and
 * credential settings, and no string result is parsed here.
 */
namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    
    
    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool IsLocalFileSystemWebService(string url) {
            // Null and the empty string both return false before any parsing, so neither reaches
            // the Uri constructor. A string of spaces is not caught here and goes on to be parsed.
            if (((url == null) 
                        || (url == string.Empty))) {
                // Returning early keeps System.Uri from throwing ArgumentNullException on null or
                // UriFormatException on an empty string.
                return false;
            }
            // The Uri constructor needs an absolute URI. A relative path or malformed text throws
            // UriFormatException, which propagates to the caller instead of turning into false.
            // When the text has no port, Port gives the scheme default, such as 80 for http or 443
            // for https.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                // Reached only for a localhost host on a port of 1024 or more.
                return true;
            }
            // Covers every remaining parsed URI: other hosts, or localhost on a port below 1024.
            return false;
        }
        
        /// <remarks/>
        public void GetCheckBookMasterListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The completion delegate is built on the first asynchronous call and stored in a
            // field, so every later call on this instance reuses the same delegate object. The
            // framework invokes it once the reply, a fault or a cancellation for the operation is
            // known.
            if ((this.GetCheckBookMasterListOperationCompleted == null)) {
                // Wraps OnGetCheckBookMasterListOperationCompleted in a SendOrPostCallback.
                // InvokeAsync posts that callback through the synchronization context current when
                // the call began, so a call started on a UI thread reports back on that thread.
                this.GetCheckBookMasterListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckBookMasterListOperationCompleted);
            }
            // Returns at once without waiting for the server. The fourteen values go into the
            // array in the same order as the parameters of the matching operation, because the
            // framework matches entries to message parts by position. The userState argument stays
            // outside the array: it travels back in the completion arguments and can be passed to
            // CancelAsync. Reusing a userState that still belongs to an unfinished call makes the
            // framework throw.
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
        
        /// <summary>
        /// Runs when the asynchronous call ends and receives the framework's completion arguments
        /// typed as object. If no handler is attached to GetCheckBookMasterListCompleted, nothing
        /// happens, so an Error from the call is dropped without notice.
        /// </summary>
        private void OnGetCheckBookMasterListOperationCompleted(object arg) {
            // The handler test sits before the cast and the new args object, so an unobserved call
            // allocates nothing further.
            if ((this.GetCheckBookMasterListCompleted != null)) {
                // Calls started through InvokeAsync always deliver an InvokeCompletedEventArgs
                // here, which is why the plain cast is used rather than an as-check.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the operation-specific event
                // args and raises the event with this proxy as sender. A handler should check
                // Error and Cancelled first, because a failed or cancelled call has no decoded
                // reply in Results.
                this.GetCheckBookMasterListCompleted(this, new GetCheckBookMasterListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetCustomerLineItemListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Same lazy, once-per-instance creation as the other asynchronous operations, here for
            // the customer line-item list. Once the delegate exists, it is reused for every
            // overlapping or later call on the same proxy.
            if ((this.GetCustomerLineItemListOperationCompleted == null)) {
                // The stored delegate points at OnGetCustomerLineItemListOperationCompleted, which
                // turns the framework's generic completion into the
                // GetCustomerLineItemListCompleted event.
                this.GetCustomerLineItemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerLineItemListOperationCompleted);
            }
            // Sends the GetCustomerLineItemList request in the background. The operation name
            // string has to match the name of a method on this proxy that carries the SOAP
            // attributes, because the framework finds the message description under that name.
            // Renaming one without the other makes the call fail at run time.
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
        
        /// <summary>
        /// Converts the framework callback into the typed GetCustomerLineItemListCompleted event.
        /// With no subscriber, the reply and any exception are discarded.
        /// </summary>
        private void OnGetCustomerLineItemListOperationCompleted(object arg) {
            // Only a subscribed handler leads to the completion args being built and delivered.
            if ((this.GetCustomerLineItemListCompleted != null)) {
                // The argument arriving here is the InvokeCompletedEventArgs instance created by
                // the framework for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results array into the typed args unchanged. Error holds any
                // SoapException or WebException from the call, and UserState is the same object
                // the caller gave to GetCustomerLineItemListAsync.
                this.GetCustomerLineItemListCompleted(this, new GetCustomerLineItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetSalesDocumentInteractionListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Lazily creates the callback delegate for the sales-document interaction list. It is
            // kept in a field so repeated calls do not allocate a new delegate each time.
            if ((this.GetSalesDocumentInteractionListOperationCompleted == null)) {
                // Binds OnGetSalesDocumentInteractionListOperationCompleted as the target that the
                // framework posts to when the asynchronous request finishes.
                this.GetSalesDocumentInteractionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesDocumentInteractionListOperationCompleted);
            }
            // Starts GetSalesDocumentInteractionList in the background. Each int value has a bool
            // partner right after it, and a partner set to false makes the serializer leave that
            // value out. For example, posSpecified false with pos 40 sends no pos at all.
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
        
        /// <summary>
        /// Translates the completion into GetSalesDocumentInteractionListCompleted. If nobody
        /// listens, the outcome is lost, including errors.
        /// </summary>
        private void OnGetSalesDocumentInteractionListOperationCompleted(object arg) {
            // Checks for subscribers first, so unobserved completions cost only this test.
            if ((this.GetSalesDocumentInteractionListCompleted != null)) {
                // The framework always passes InvokeCompletedEventArgs to callbacks registered
                // through InvokeAsync, so the downcast matches.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the four framework fields and raises the event. The
                // sender is this proxy, so one handler can serve several proxies and still tell
                // them apart.
                this.GetSalesDocumentInteractionListCompleted(this, new GetSalesDocumentInteractionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void GetDispatchVehicleListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Creates and caches the completion delegate for the dispatch vehicle list the first
            // time it is needed on this instance.
            if ((this.GetDispatchVehicleListOperationCompleted == null)) {
                // Points the cached SendOrPostCallback at
                // OnGetDispatchVehicleListOperationCompleted, the bridge from the framework to the
                // typed event.
                this.GetDispatchVehicleListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDispatchVehicleListOperationCompleted);
            }
            // Queues the GetDispatchVehicleList request and returns immediately. Reordering the
            // fourteen entries would send values under the wrong element names, or fail
            // serialization when a bool lands where an int is expected. A caller that needs to
            // match replies to requests can pass a distinct userState per call.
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
        
        /// <summary>
        /// Delivers the end of a GetDispatchVehicleListAsync call through
        /// GetDispatchVehicleListCompleted. Results are discarded when no handler is attached.
        /// </summary>
        private void OnGetDispatchVehicleListOperationCompleted(object arg) {
            // Handler presence is the only condition; errors and cancellations go through the same
            // path as successes.
            if ((this.GetDispatchVehicleListCompleted != null)) {
                // Recovers the framework's completion data from the untyped callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with Results, Error, Cancelled and UserState copied
                // across. Handlers run on the synchronization context captured when the call
                // started, or on a pool thread if there was none.
                this.GetDispatchVehicleListCompleted(this, new GetDispatchVehicleListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/LoginAndAuthenticate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LoginResults LoginAndAuthenticate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceAlias) {
            // Sends LoginAndAuthenticate and blocks the calling thread until the reply arrives or
            // the inherited Timeout runs out (100,000 ms unless changed). All three strings are
            // nullable elements, so a null userName is sent as an explicit nil element rather than
            // being left out.
            object[] results = this.Invoke("LoginAndAuthenticate", new object[] {
                        userName,
                        deviceID,
                        deviceAlias});
            // The single reply value sits at index 0. A nil reply casts to null, so callers must
            // handle a null LoginResults as well as a populated one.
            return ((LoginResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/FastLoginWithDeviceAlias", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LoginResults FastLoginWithDeviceAlias([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceAlias) {
            // Same three-string request shape as LoginAndAuthenticate, sent as
            // FastLoginWithDeviceAlias with its own SOAP action. A transport failure raises
            // WebException and a server fault raises SoapException, both straight out of Invoke.
            object[] results = this.Invoke("FastLoginWithDeviceAlias", new object[] {
                        userName,
                        deviceID,
                        deviceAlias});
            // Casts the first result to LoginResults. Null comes back unchanged when the response
            // element is nil.
            return ((LoginResults)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/RequestDeviceActivation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RequestDeviceActivation([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string deviceID) {
            // The operation returns nothing, so the result array is ignored. Success means only
            // that Invoke returned without throwing; any fault reported by the service surfaces as
            // a SoapException to the caller.
            this.Invoke("RequestDeviceActivation", new object[] {
                        userName,
                        deviceID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/ContactSaveWithUDFs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ContactSaveWithUDFs([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlContact, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string oldContactAddressCode) {
            // Sends a contact string together with oldContactAddressCode, in that order. Swapping
            // the array entries would send each string under the other's element name, and the
            // serializer could not detect it since both are strings.
            object[] results = this.Invoke("ContactSaveWithUDFs", new object[] {
                        xmlContact,
                        oldContactAddressCode});
            // Returns the reply string as read by the serializer, without parsing it. A nil
            // element becomes null rather than an empty string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCRMContactInteractionLinkList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCRMContactInteractionLinkList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Blocks until GetCRMContactInteractionLinkList replies. page, pageSize, pos and
            // chunkSize each travel only when their Specified partner is true. For example, page 2
            // with pageSpecified true and pageSize 50 with pageSizeSpecified false sends page 2
            // and no pageSize. What the values mean is decided by the service.
            object[] results = this.Invoke("GetCRMContactInteractionLinkList", new object[] {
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
            // The list arrives as one string at index 0. Any structure inside it is for the caller
            // to decode.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCRMContactInteractionList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCRMContactInteractionList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Same fourteen-part paging request, sent as GetCRMContactInteractionList.
            // serializableColumns is a nullable array, so a null array is sent as a nil element.
            // An empty array is sent as an empty wrapper, and the two reach the service as
            // different XML.
            object[] results = this.Invoke("GetCRMContactInteractionList", new object[] {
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
            // Casting a nil reply yields null, so a caller that expects text should test for null
            // before parsing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCatalogLineItemList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCatalogLineItemList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Requests GetCatalogLineItemList. Each column name in serializableColumns becomes one
            // child element in the namespace set on the parameter's XmlArrayItem attribute; for
            // example, two names produce two item elements in the order given.
            object[] results = this.Invoke("GetCatalogLineItemList", new object[] {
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
            // Returns the first reply value. A type mismatch here would throw
            // InvalidCastException, but the serializer reads the value as the string type declared
            // on this method.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCompanySearchList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCompanySearchList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Sends GetCompanySearchList. filter and sort are nullable strings passed through
            // untouched. A null filter is sent as nil, while an empty filter is sent as an empty
            // element, so the service can tell the two apart.
            object[] results = this.Invoke("GetCompanySearchList", new object[] {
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
            // The search result string is returned as-is, with null for a nil response element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCreditCardList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCreditCardList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Calls GetCreditCardList and waits for the reply. ignoreSystemFilters follows the
            // same Specified rule as the ints. With ignoreSystemFiltersSpecified false, no
            // ignoreSystemFilters element is sent even when the flag is true, so the service sees
            // no value for it at all.
            object[] results = this.Invoke("GetCreditCardList", new object[] {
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
            // Hands back the raw reply string from index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCreditCardProcessorList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCreditCardProcessorList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Sends GetCreditCardProcessorList with the standard paging arguments. The operation
            // name must match this method's own name, because the framework finds the SOAP
            // attributes above by that name.
            object[] results = this.Invoke("GetCreditCardProcessorList", new object[] {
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
            // Returns the unparsed reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetDispatchVehicleScheduleList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetDispatchVehicleScheduleList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Requests GetDispatchVehicleScheduleList. Because the Specified flags are marked
            // XmlIgnore, they never appear in the XML themselves; they only decide whether their
            // partner value is written. Passing chunkSize 0 with chunkSizeSpecified true still
            // sends a chunkSize of 0.
            object[] results = this.Invoke("GetDispatchVehicleScheduleList", new object[] {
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
            // One string result at index 0, null when the response element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetFullSystemReportList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetFullSystemReportList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Invokes GetFullSystemReportList, blocking the caller. Calling it on a UI thread
            // freezes that thread until the reply or the Timeout; the four asynchronous methods
            // above are the pattern for background calls.
            object[] results = this.Invoke("GetFullSystemReportList", new object[] {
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
            // Returns the report list exactly as received as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetInteractionContactList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetInteractionContactList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Sends GetInteractionContactList. The wrapped parameter style places all fourteen
            // values, minus any left out by a false Specified flag, as children of one request
            // element named after the operation.
            object[] results = this.Invoke("GetInteractionContactList", new object[] {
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
            // Reply string from the first result slot.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetItemComponentList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetItemComponentList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Calls GetItemComponentList with the shared paging shape. A caller fetching
            // successive pages changes only page or pos between calls and keeps filter, sort and
            // columns the same, since the request itself keeps no state.
            object[] results = this.Invoke("GetItemComponentList", new object[] {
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
            // Returns the component list string unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetLotNumsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetLotNumsList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Requests GetLotNumsList. Literal use means no SOAP encoding type attributes are
            // added; each value is written as a plain element whose shape is fixed by the XML
            // attributes on the parameters.
            object[] results = this.Invoke("GetLotNumsList", new object[] {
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
            // Null is returned when the service sends a nil element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetMatrixLinkedItemList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetMatrixLinkedItemList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Sends GetMatrixLinkedItemList. Failures surface as exceptions from Invoke:
            // SoapException for a fault reported by the service, WebException for connection
            // problems or a timeout.
            object[] results = this.Invoke("GetMatrixLinkedItemList", new object[] {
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
            // Passes the reply string straight back.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOpportunityContactLinkList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetOpportunityContactLinkList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Calls GetOpportunityContactLinkList. The pageSession string is forwarded unchanged;
            // this proxy stores nothing between calls, so any continuity across pages depends on
            // the caller passing the same value again.
            object[] results = this.Invoke("GetOpportunityContactLinkList", new object[] {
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
            // Returns the link list reply string from index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOpportunityLinkSearchList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetOpportunityLinkSearchList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Sends GetOpportunityLinkSearchList with the paging arguments. Positional order in
            // the array must stay identical to the method's parameter list for the values to land
            // in the right elements.
            object[] results = this.Invoke("GetOpportunityLinkSearchList", new object[] {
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
            // Raw reply string, unparsed.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetPayFabricTransactionList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetPayFabricTransactionList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Requests the transaction list operation named in the call. pos and chunkSize are
            // plain ints and are sent exactly as passed, including negative numbers; no range
            // check is made on this side.
            object[] results = this.Invoke("GetPayFabricTransactionList", new object[] {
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
            // Returns the transaction list as the single reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetPaymentSearchList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetPaymentSearchList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Calls GetPaymentSearchList. An example request: filter null, sort set, page 1
            // specified, pageSize 25 specified, pos and chunkSize unspecified. The XML then
            // carries a nil filter, the sort text, page 1 and pageSize 25.
            object[] results = this.Invoke("GetPaymentSearchList", new object[] {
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
            // Payment search result string, or null for a nil reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetProspectClassList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetProspectClassList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Sends GetProspectClassList. Every call opens its own HTTP request through the
            // inherited settings, so timeouts and credentials set on the instance apply here too.
            object[] results = this.Invoke("GetProspectClassList", new object[] {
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
            // Returns the class list string as delivered.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetProspectList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetProspectList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Requests GetProspectList with the common paging arguments. If serializableColumns is
            // null, the service receives a nil column list rather than no element.
            object[] results = this.Invoke("GetProspectList", new object[] {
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
            // Hands the prospect list string to the caller without change.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesCommentsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesCommentsList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Calls GetSalesCommentsList and blocks until it completes or times out.
            object[] results = this.Invoke("GetSalesCommentsList", new object[] {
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
            // First and only reply value, cast to string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesDocumentGPUDFListValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesDocumentGPUDFListValues([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Sends GetSalesDocumentGPUDFListValues. Apart from the operation name and SOAP
            // action, the request has exactly the same fourteen-part layout as the other list
            // calls.
            object[] results = this.Invoke("GetSalesDocumentGPUDFListValues", new object[] {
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
            // Returns the values string exactly as received.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesDocumentInteractionLinkList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesDocumentInteractionLinkList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Calls GetSalesDocumentInteractionLinkList. Boolean values are written as XML true or
            // false text when their Specified flag allows them.
            object[] results = this.Invoke("GetSalesDocumentInteractionLinkList", new object[] {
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
            // Returns the reply string or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesDocumentLookupList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesDocumentLookupList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Requests GetSalesDocumentLookupList. A bool placed in an int slot of this array
            // would not be converted; serialization of the request would fail with an exception
            // before anything is sent.
            object[] results = this.Invoke("GetSalesDocumentLookupList", new object[] {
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
            // Lookup list string from index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesRepList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesRepList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Sends GetSalesRepList with the standard paging arguments, blocking until reply or
            // timeout.
            object[] results = this.Invoke("GetSalesRepList", new object[] {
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
            // Returns the sales rep list string untouched.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesSetupList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesSetupList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Calls GetSalesSetupList. Since the result is a single string, how large a reply gets
            // is limited only by what the service sends and the instance's timeout.
            object[] results = this.Invoke("GetSalesSetupList", new object[] {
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
            // Returns the setup list string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesTerritoryList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesTerritoryList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Requests GetSalesTerritoryList. sort is forwarded verbatim; this client neither
            // validates nor rewrites it.
            object[] results = this.Invoke("GetSalesTerritoryList", new object[] {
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
            // Territory list string, or null when the element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSystemUserList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSystemUserList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Sends GetSystemUserList. Leaving every Specified flag false sends only the strings,
            // the column array and nothing for page, pageSize, pos, chunkSize or
            // ignoreSystemFilters.
            object[] results = this.Invoke("GetSystemUserList", new object[] {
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
            // Returns the user list string from the first result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetTaxCodeList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetTaxCodeList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Calls GetTaxCodeList with the same paging contract as the other list operations.
            object[] results = this.Invoke("GetTaxCodeList", new object[] {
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
            // Tax code list string, returned unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetTaxScheduleList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetTaxScheduleList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Requests GetTaxScheduleList, blocking the calling thread for the round trip.
            object[] results = this.Invoke("GetTaxScheduleList", new object[] {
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
            // Returns the schedule list string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/UpdateSalesPersonIdWithSalesPersonId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalesPersonIdWithSalesPersonId([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesPersonId) {
            // Sends customerNum then salesPersonId. Because both are strings, swapping them in the
            // array would send the wrong values without any error. The void return means success
            // is signalled only by the absence of an exception.
            this.Invoke("UpdateSalesPersonIdWithSalesPersonId", new object[] {
                        customerNum,
                        salesPersonId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/UpdateSalesTerritoryWithSalesTerritory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalesTerritoryWithSalesTerritory([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesTerritory) {
            // Two-string update sent as UpdateSalesTerritoryWithSalesTerritory. A null in either
            // position is sent as a nil element, so the service receives an explicit empty value
            // rather than no element.
            this.Invoke("UpdateSalesTerritoryWithSalesTerritory", new object[] {
                        customerNum,
                        salesTerritory});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/UpdateTaxScheduleWithTaxSchedule", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTaxScheduleWithTaxSchedule([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string taxSchedule) {
            // Same customerNum-first ordering as the other two update calls, here with taxSchedule
            // as the second element. Nothing is returned to the caller.
            this.Invoke("UpdateTaxScheduleWithTaxSchedule", new object[] {
                        customerNum,
                        taxSchedule});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/AddCRMContactInteractionLink", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddCRMContactInteractionLink([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlLink) {
            // Sends a single string parameter named xmlLink. Its content is not checked here;
            // whatever text is passed is escaped as element content by the serializer.
            this.Invoke("AddCRMContactInteractionLink", new object[] {
                        xmlLink});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/AddCustomerInteractionLink", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddCustomerInteractionLink([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlLink) {
            // One-string request for AddCustomerInteractionLink. Characters such as < or & inside
            // xmlLink are escaped on the way out, so a caller never pre-escapes them.
            this.Invoke("AddCustomerInteractionLink", new object[] {
                        xmlLink});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/AddOpportunityContactLink", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddOpportunityContactLink([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlLink) {
            // Sends AddOpportunityContactLink with its one string. A fault from the service comes
            // back as SoapException.
            this.Invoke("AddOpportunityContactLink", new object[] {
                        xmlLink});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/AddProspectInteractionLink", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddProspectInteractionLink([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlLink) {
            // One-string request for AddProspectInteractionLink; no reply value is read.
            this.Invoke("AddProspectInteractionLink", new object[] {
                        xmlLink});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/AddSalesDocInteractionLink", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddSalesDocInteractionLink([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlLink) {
            // Sends AddSalesDocInteractionLink with its single string parameter and returns when
            // the service acknowledges.
            this.Invoke("AddSalesDocInteractionLink", new object[] {
                        xmlLink});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/AddItemComponentsOnly", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddItemComponentsOnly([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string itemNumber, int quantity, [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantitySpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string itemDescription, int lineNum, [System.Xml.Serialization.XmlIgnoreAttribute()] bool lineNumSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlSalesDocument) {
            // Seven entries in signature order. quantity and lineNum each carry a Specified
            // partner, so quantity 3 with quantitySpecified false sends no quantity.
            // itemDescription and xmlSalesDocument are nullable strings sent as nil when null.
            object[] results = this.Invoke("AddItemComponentsOnly", new object[] {
                        itemNumber,
                        quantity,
                        quantitySpecified,
                        itemDescription,
                        lineNum,
                        lineNumSpecified,
                        xmlSalesDocument});
            // Returns the operation's string reply from index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/CRMContact_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CRMContact_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlContact, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] UserfieldValueDTO[] contactUDFs) {
            // Sends a contact string plus an array of UserfieldValueDTO items. Each item is
            // serialized in the DTO namespace named on the parameter attribute, and a null array
            // becomes a nil element.
            object[] results = this.Invoke("CRMContact_Save", new object[] {
                        xmlContact,
                        contactUDFs});
            // String reply, null when nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/CRMContactSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CRMContactSaveDTO CRMContactSave([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlContact, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] UserfieldValueDTO[] contactUDFs) {
            // Request body identical to CRMContact_Save; only the operation name and the result
            // type differ, so these two cannot share one Invoke string.
            object[] results = this.Invoke("CRMContactSave", new object[] {
                        xmlContact,
                        contactUDFs});
            // Casts index 0 to CRMContactSaveDTO. The serializer builds that type from the return
            // attribute, so the cast matches whenever the reply holds an object at all.
            return ((CRMContactSaveDTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/Contact_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Contact_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlContact, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] UserfieldValueDTO[] contactUDFs) {
            // Sends Contact_Save with the contact string and user-field value array, in that
            // order.
            object[] results = this.Invoke("Contact_Save", new object[] {
                        xmlContact,
                        contactUDFs});
            // Returns the string result of Contact_Save.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/ContactSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ContactSaveDTO ContactSave([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlContact, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] UserfieldValueDTO[] contactUDFs) {
            // Same two-part request as Contact_Save, sent under the ContactSave operation and SOAP
            // action.
            object[] results = this.Invoke("ContactSave", new object[] {
                        xmlContact,
                        contactUDFs});
            // Returns a ContactSaveDTO, or null for a nil reply element.
            return ((ContactSaveDTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/Customer_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Customer_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlCustomer, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] UserfieldValueDTO[] custUDFs) {
            // Sends the customer string and custUDFs array. An empty array produces an empty
            // wrapper element, which differs from the nil element produced by null.
            object[] results = this.Invoke("Customer_Save", new object[] {
                        xmlCustomer,
                        custUDFs});
            // String reply from Customer_Save.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/CustomerSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustomerSaveDTO CustomerSave([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlCustomer, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] UserfieldValueDTO[] custUDFs) {
            // CustomerSave request, shaped the same as Customer_Save but with a typed reply.
            object[] results = this.Invoke("CustomerSave", new object[] {
                        xmlCustomer,
                        custUDFs});
            // Returns the CustomerSaveDTO built by the serializer.
            return ((CustomerSaveDTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/Prospect_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FullProspectDTO Prospect_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlProspect, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] UserfieldValueDTO[] prosUDFs) {
            // Sends xmlProspect and prosUDFs under Prospect_Save.
            object[] results = this.Invoke("Prospect_Save", new object[] {
                        xmlProspect,
                        prosUDFs});
            // The reply here is a FullProspectDTO, the same type GetFullProspect returns.
            return ((FullProspectDTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/Interaction_SaveWithUDFs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public InteractionSaveDTO Interaction_SaveWithUDFs([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlInteraction, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] UserfieldValueDTO[] interactionUDFs) {
            // Sends the interaction string with its user-field values under
            // Interaction_SaveWithUDFs.
            object[] results = this.Invoke("Interaction_SaveWithUDFs", new object[] {
                        xmlInteraction,
                        interactionUDFs});
            // Returns an InteractionSaveDTO, null when the service sends nil.
            return ((InteractionSaveDTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GenericInteraction_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GenericInteraction_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlInteraction, bool online, [System.Xml.Serialization.XmlIgnoreAttribute()] bool onlineSpecified) {
            // Sends xmlInteraction, online and onlineSpecified. With onlineSpecified false, the
            // online flag is left out even when it is true, so a caller wanting to send
            // online=false must also set onlineSpecified true.
            object[] results = this.Invoke("GenericInteraction_Save", new object[] {
                        xmlInteraction,
                        online,
                        onlineSpecified});
            // Returns the string reply of GenericInteraction_Save.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/Interaction_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Interaction_Save(int noteID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool noteIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string noteType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string description, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string boType) {
            // Six parameters, with noteID gated by noteIDSpecified. A noteID of 0 with
            // noteIDSpecified true is sent as 0, while noteIDSpecified false sends no noteID
            // element. Nothing is returned.
            this.Invoke("Interaction_Save", new object[] {
                        noteID,
                        noteIDSpecified,
                        noteType,
                        customerNum,
                        description,
                        boType});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/Edit_Interaction_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Edit_Interaction_Save(int noteID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool noteIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string noteType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string description, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string boType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string createdBy, System.DateTime createdOn, [System.Xml.Serialization.XmlIgnoreAttribute()] bool createdOnSpecified) {
            // Nine entries in signature order, including a DateTime gated by createdOnSpecified.
            // The serializer writes createdOn as an XML dateTime, and the value's Kind decides
            // whether a zone marker or offset is written. Passing a value with the intended Kind
            // avoids a shifted time on the service side.
            this.Invoke("Edit_Interaction_Save", new object[] {
                        noteID,
                        noteIDSpecified,
                        noteType,
                        customerNum,
                        description,
                        boType,
                        createdBy,
                        createdOn,
                        createdOnSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/NewCRMContactInteraction_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void NewCRMContactInteraction_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlInteraction, int contactID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool contactIDSpecified) {
            // Sends xmlInteraction with a contactID gated by its Specified flag. The void result
            // means only exceptions report failure.
            this.Invoke("NewCRMContactInteraction_Save", new object[] {
                        xmlInteraction,
                        contactID,
                        contactIDSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/NewCustomerInteraction_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void NewCustomerInteraction_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlInteraction, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum) {
            // Sends an interaction string and a customerNum string, both nullable elements.
            this.Invoke("NewCustomerInteraction_Save", new object[] {
                        xmlInteraction,
                        customerNum});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/NewProspectInteraction_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void NewProspectInteraction_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlInteraction, int prospectID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool prospectIDSpecified) {
            // Sends xmlInteraction, prospectID and prospectIDSpecified in that order.
            this.Invoke("NewProspectInteraction_Save", new object[] {
                        xmlInteraction,
                        prospectID,
                        prospectIDSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/NewSalesDocInteraction_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void NewSalesDocInteraction_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlInteraction, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocNum) {
            // Sends the interaction string, salesDocType, then salesDocNum. In this operation the
            // type comes before the number, the reverse of several other calls that take
            // salesDocNum first.
            this.Invoke("NewSalesDocInteraction_Save", new object[] {
                        xmlInteraction,
                        salesDocType,
                        salesDocNum});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/DeleteCRMContact", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCRMContact(int contactID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool contactIDSpecified) {
            // Sends contactID gated by contactIDSpecified. With the flag false, the request
            // carries no contactID at all.
            this.Invoke("DeleteCRMContact", new object[] {
                        contactID,
                        contactIDSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/DeleteInteraction", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteInteraction(int interactionID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool interactionIDSpecified) {
            // Single-ID call: interactionID is written only when interactionIDSpecified is true.
            this.Invoke("DeleteInteraction", new object[] {
                        interactionID,
                        interactionIDSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/DeleteOpportunity", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteOpportunity(int opportunityID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool opportunityIDSpecified) {
            // Sends opportunityID under its Specified rule; no result is read.
            this.Invoke("DeleteOpportunity", new object[] {
                        opportunityID,
                        opportunityIDSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/DeleteProspect", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteProspect(int prospectID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool prospectIDSpecified) {
            // Sends prospectID under its Specified rule and returns once the call completes
            // without a fault.
            this.Invoke("DeleteProspect", new object[] {
                        prospectID,
                        prospectIDSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/DispatchDriverSchedule_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DispatchDriverSchedule_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlDriverSchedule) {
            // One-string request for DispatchDriverSchedule_Save, blocking until the string reply
            // arrives.
            object[] results = this.Invoke("DispatchDriverSchedule_Save", new object[] {
                        xmlDriverSchedule});
            // Returns the string reply, null when nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/DispatchDriver_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DispatchDriver_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlDriver) {
            // Sends xmlDriver as the only parameter of DispatchDriver_Save.
            object[] results = this.Invoke("DispatchDriver_Save", new object[] {
                        xmlDriver});
            // String reply of the save call.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/DispatchRouteStop_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DispatchRouteStop_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlRouteStop) {
            // Sends xmlRouteStop under DispatchRouteStop_Save.
            object[] results = this.Invoke("DispatchRouteStop_Save", new object[] {
                        xmlRouteStop});
            // Returns the reply string unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/DispatchVehicleSchedule_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DispatchVehicleSchedule_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlVehicleSchedule) {
            // Sends xmlVehicleSchedule under DispatchVehicleSchedule_Save.
            object[] results = this.Invoke("DispatchVehicleSchedule_Save", new object[] {
                        xmlVehicleSchedule});
            // Returns the string result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/DispatchVehicle_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DispatchVehicle_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlVehicle) {
            // One-string request for DispatchVehicle_Save.
            object[] results = this.Invoke("DispatchVehicle_Save", new object[] {
                        xmlVehicle});
            // Returns the vehicle save reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/UpdateDispatchRouteStop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDispatchRouteStop([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlRouteStop, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlUser, int userType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool userTypeSpecified) {
            // Two strings then an int with its Specified flag. userType 2 with userTypeSpecified
            // true sends 2, while userTypeSpecified false omits the element whatever the int
            // holds.
            this.Invoke("UpdateDispatchRouteStop", new object[] {
                        xmlRouteStop,
                        xmlUser,
                        userType,
                        userTypeSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetDispatchRouteDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetDispatchRouteDetails([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName, int dispatchID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dispatchIDSpecified) {
            // Sends userName plus dispatchID, with dispatchID written only when
            // dispatchIDSpecified is true.
            object[] results = this.Invoke("GetDispatchRouteDetails", new object[] {
                        userName,
                        dispatchID,
                        dispatchIDSpecified});
            // Returns the route details string from index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetDispatchRouteStopLinkedSalesDocNums", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] GetDispatchRouteStopLinkedSalesDocNums(int stopID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool stopIDSpecified) {
            // Sends stopID under its Specified rule.
            object[] results = this.Invoke("GetDispatchRouteStopLinkedSalesDocNums", new object[] {
                        stopID,
                        stopIDSpecified});
            // The reply is a string array whose items use the array namespace on the return
            // attribute. A nil reply gives null rather than an empty array, so callers must check
            // both.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/FinishOfflineSqliteDatabaseRequestWithErrorList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] FinishOfflineSqliteDatabaseRequestWithErrorList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string forSessionKey) {
            // Sends one forSessionKey string and expects a string array back.
            object[] results = this.Invoke("FinishOfflineSqliteDatabaseRequestWithErrorList", new object[] {
                        forSessionKey});
            // Returns the array as deserialized: null for nil, otherwise one entry per item
            // element in document order.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/RequestGenerateOfflineSqliteDatabase", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RequestGenerateOfflineSqliteDatabase(System.DateTime lastSyncTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool lastSyncTimeSpecified) {
            // Sends lastSyncTime with its Specified flag. With the flag false, no time is sent,
            // and the service receives no lastSyncTime element rather than DateTime.MinValue.
            object[] results = this.Invoke("RequestGenerateOfflineSqliteDatabase", new object[] {
                        lastSyncTime,
                        lastSyncTimeSpecified});
            // Returns the string reply of RequestGenerateOfflineSqliteDatabase.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSizeOfflineDatabase", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetSizeOfflineDatabase([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string forSessionKey, out long GetSizeOfflineDatabaseResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool GetSizeOfflineDatabaseResultSpecified) {
            // Sends only forSessionKey. The two out parameters are not part of the request; they
            // are filled from the reply array afterwards.
            object[] results = this.Invoke("GetSizeOfflineDatabase", new object[] {
                        forSessionKey});
            // Index 0 holds the long return value, unboxed directly into the first out parameter.
            GetSizeOfflineDatabaseResult = ((long)(results[0]));
            // Index 1 says whether the reply actually contained the long element. When it is
            // false, the long holds its default of 0 and does not reflect a size reported by the
            // service.
            GetSizeOfflineDatabaseResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOfflineSQLiteDatabaseChunk", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] GetOfflineSQLiteDatabaseChunk([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string forSessionKey, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, long offset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool offsetSpecified) {
            // Five entries: session key, chunkSize, its flag, offset and its flag. When reading
            // consecutive pieces, a caller advances offset by the length of each returned array;
            // for example, with chunkSize 65536 the offsets run 0, 65536, 131072 and so on.
            object[] results = this.Invoke("GetOfflineSQLiteDatabaseChunk", new object[] {
                        forSessionKey,
                        chunkSize,
                        chunkSizeSpecified,
                        offset,
                        offsetSpecified});
            // The reply is base64 text decoded into a byte array. A nil element yields null rather
            // than a zero-length array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOfflineGPDocNumbers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetOfflineGPDocNumbers([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string device, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string nextInvoiceNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string orderPrefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string nextOrderNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string quotePrefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string nextQuoteNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string returnPrefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string nextReturnNum) {
            // Sends only device. The seven out strings come back as extra reply values after the
            // return value.
            object[] results = this.Invoke("GetOfflineGPDocNumbers", new object[] {
                        device});
            // Out values follow the return value in declaration order, so nextInvoiceNum, the
            // first out parameter, is at index 1.
            nextInvoiceNum = ((string)(results[1]));
            // orderPrefix is the second out parameter, so it reads index 2.
            orderPrefix = ((string)(results[2]));
            // nextOrderNum reads index 3.
            nextOrderNum = ((string)(results[3]));
            // quotePrefix reads index 4.
            quotePrefix = ((string)(results[4]));
            // nextQuoteNum reads index 5.
            nextQuoteNum = ((string)(results[5]));
            // returnPrefix reads index 6.
            returnPrefix = ((string)(results[6]));
            // nextReturnNum, the seventh out parameter, reads index 7, the last slot of the
            // eight-entry array.
            nextReturnNum = ((string)(results[7]));
            // The method's own return value stays at index 0. Every out parameter is assigned
            // before this line, as C# requires for out parameters on a normal return.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCRMContactUserFieldValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldValueDTO[] GetCRMContactUserFieldValues(int contactID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool contactIDSpecified) {
            // Sends contactID under its Specified rule and expects an array of user-field values.
            object[] results = this.Invoke("GetCRMContactUserFieldValues", new object[] {
                        contactID,
                        contactIDSpecified});
            // Returns the UserfieldValueDTO array, null when nil.
            return ((UserfieldValueDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCRMContactUserFields", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldDTO[] GetCRMContactUserFields() {
            // The operation takes no parameters, so an empty array is passed. Invoke still needs
            // an array, and its length must match the method's zero parameters.
            object[] results = this.Invoke("GetCRMContactUserFields", new object[] {});
            // Returns the field definitions as a UserfieldDTO array.
            return ((UserfieldDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetContactUserFieldValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldValueDTO[] GetContactUserFieldValues([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string addrCode) {
            // Sends customerNum then addrCode.
            object[] results = this.Invoke("GetContactUserFieldValues", new object[] {
                        customerNum,
                        addrCode});
            // Returns the values array for that contact.
            return ((UserfieldValueDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetContactUserFields", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldDTO[] GetContactUserFields() {
            // Parameterless call that returns contact user-field definitions.
            object[] results = this.Invoke("GetContactUserFields", new object[] {});
            // UserfieldDTO array, or null for a nil reply.
            return ((UserfieldDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCustomerUserFieldValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldValueDTO[] GetCustomerUserFieldValues([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum) {
            // Sends a single customerNum string.
            object[] results = this.Invoke("GetCustomerUserFieldValues", new object[] {
                        customerNum});
            // Returns the customer user-field values.
            return ((UserfieldValueDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCustomerUserFields", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldDTO[] GetCustomerUserFields() {
            // Parameterless request for customer user-field definitions.
            object[] results = this.Invoke("GetCustomerUserFields", new object[] {});
            // Returns the definitions array.
            return ((UserfieldDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetInteractionUserFieldValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldValueDTO[] GetInteractionUserFieldValues(int interactionID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool interactionIDSpecified) {
            // Sends interactionID with its Specified flag.
            object[] results = this.Invoke("GetInteractionUserFieldValues", new object[] {
                        interactionID,
                        interactionIDSpecified});
            // Returns the interaction's user-field values.
            return ((UserfieldValueDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetInteractionUserFields", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldDTO[] GetInteractionUserFields() {
            // No-argument request under GetInteractionUserFields.
            object[] results = this.Invoke("GetInteractionUserFields", new object[] {});
            // Returns the interaction field definitions.
            return ((UserfieldDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetItemMasterUserFieldValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldValueDTO[] GetItemMasterUserFieldValues([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string itemNumber) {
            // Sends itemNumber alone.
            object[] results = this.Invoke("GetItemMasterUserFieldValues", new object[] {
                        itemNumber});
            // Returns the item master user-field values.
            return ((UserfieldValueDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetItemMasterUserFields", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldDTO[] GetItemMasterUserFields() {
            // No-argument request for item master field definitions.
            object[] results = this.Invoke("GetItemMasterUserFields", new object[] {});
            // Returns the definitions array.
            return ((UserfieldDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOpportunityUserFieldValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldValueDTO[] GetOpportunityUserFieldValues(int opportunityID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool opportunityIDSpecified) {
            // Sends opportunityID gated by its flag.
            object[] results = this.Invoke("GetOpportunityUserFieldValues", new object[] {
                        opportunityID,
                        opportunityIDSpecified});
            // Returns the opportunity user-field values.
            return ((UserfieldValueDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOpportunityUserFields", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldDTO[] GetOpportunityUserFields() {
            // Parameterless call for opportunity field definitions.
            object[] results = this.Invoke("GetOpportunityUserFields", new object[] {});
            // Returns the definitions array.
            return ((UserfieldDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetProspectUserFieldValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldValueDTO[] GetProspectUserFieldValues(int prospectID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool prospectIDSpecified) {
            // Sends prospectID gated by its flag.
            object[] results = this.Invoke("GetProspectUserFieldValues", new object[] {
                        prospectID,
                        prospectIDSpecified});
            // Returns the prospect user-field values.
            return ((UserfieldValueDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetProspectUserFields", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldDTO[] GetProspectUserFields() {
            // Parameterless call for prospect field definitions.
            object[] results = this.Invoke("GetProspectUserFields", new object[] {});
            // Returns the definitions array.
            return ((UserfieldDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesDocumentUserFields", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldDTO[] GetSalesDocumentUserFields() {
            // Parameterless call for sales document field definitions.
            object[] results = this.Invoke("GetSalesDocumentUserFields", new object[] {});
            // Returns the definitions array, null when nil.
            return ((UserfieldDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesLineItemUserFields", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldDTO[] GetSalesLineItemUserFields() {
            // Parameterless call for sales line-item field definitions.
            object[] results = this.Invoke("GetSalesLineItemUserFields", new object[] {});
            // Returns the definitions array.
            return ((UserfieldDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOpportunityLineItemUserFields", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldDTO[] GetOpportunityLineItemUserFields() {
            // Parameterless call for opportunity line-item field definitions.
            object[] results = this.Invoke("GetOpportunityLineItemUserFields", new object[] {});
            // Returns the definitions array.
            return ((UserfieldDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetGPSalesDocUserFieldValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldValueDTO[] GetGPSalesDocUserFieldValues([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string source) {
            // Sends salesDocNum, salesDocType and source in that order. All three are strings, so
            // their order can only be checked by the service.
            object[] results = this.Invoke("GetGPSalesDocUserFieldValues", new object[] {
                        salesDocNum,
                        salesDocType,
                        source});
            // Returns the document's user-field values.
            return ((UserfieldValueDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetGPSalesLineItemUserFieldValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldValueDTO[] GetGPSalesLineItemUserFieldValues([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lineNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string componentLineNum) {
            // Four strings: salesDocNum, salesDocType, lineNum and componentLineNum. The line
            // numbers travel as text, so whatever formatting the caller applies, such as leading
            // zeros, reaches the service unchanged.
            object[] results = this.Invoke("GetGPSalesLineItemUserFieldValues", new object[] {
                        salesDocNum,
                        salesDocType,
                        lineNum,
                        componentLineNum});
            // Returns the values array for that line.
            return ((UserfieldValueDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetGPSalesLineItemUserFieldValuesForDoc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfUserfieldValueDTO", Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] [return: System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)]
        public UserfieldValueDTO[][] GetGPSalesLineItemUserFieldValuesForDoc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string source) {
            // Same three-string request as GetGPSalesDocUserFieldValues, but the reply is a jagged
            // array.
            object[] results = this.Invoke("GetGPSalesLineItemUserFieldValuesForDoc", new object[] {
                        salesDocNum,
                        salesDocType,
                        source});
            // Casts to UserfieldValueDTO[][]. Each inner array was read from an item named
            // ArrayOfUserfieldValueDTO, as the NestingLevel attributes describe, and any inner
            // array may be null independently of the outer one.
            return ((UserfieldValueDTO[][])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetGPOpportunityLineItemUserFieldValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldValueDTO[] GetGPOpportunityLineItemUserFieldValues(int opportunityID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool opportunityIDSpecified, int opportunityLineID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool opportunityLineIDSpecified) {
            // Four entries: two ints, each followed by its own Specified flag. Setting only
            // opportunityIDSpecified leaves opportunityLineID out of the request.
            object[] results = this.Invoke("GetGPOpportunityLineItemUserFieldValues", new object[] {
                        opportunityID,
                        opportunityIDSpecified,
                        opportunityLineID,
                        opportunityLineIDSpecified});
            // Returns the line-item values array.
            return ((UserfieldValueDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesDocumentSharedContactUserFieldValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldValueDTO[] GetSalesDocumentSharedContactUserFieldValues([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string addrCode) {
            // Sends customerNum and addrCode.
            object[] results = this.Invoke("GetSalesDocumentSharedContactUserFieldValues", new object[] {
                        customerNum,
                        addrCode});
            // Returns the shared contact values.
            return ((UserfieldValueDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesLineItemSharedItemMasterUserFieldValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldValueDTO[] GetSalesLineItemSharedItemMasterUserFieldValues([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string itemNum) {
            // Sends one itemNum string.
            object[] results = this.Invoke("GetSalesLineItemSharedItemMasterUserFieldValues", new object[] {
                        itemNum});
            // Returns the shared item master values for that single item.
            return ((UserfieldValueDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesLineItemsSharedItemMasterUserFieldValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public ItemUserfieldValueDTO[] GetSalesLineItemsSharedItemMasterUserFieldValues([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] itemNums) {
            // Sends a string array of item numbers. One request covers every item; a null array is
            // sent as nil, and an empty one as an empty list.
            object[] results = this.Invoke("GetSalesLineItemsSharedItemMasterUserFieldValues", new object[] {
                        itemNums});
            // The reply is an ItemUserfieldValueDTO array, one element per item entry the service
            // returns.
            return ((ItemUserfieldValueDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesLineItemsItemRolldownsUserFieldValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public ItemUserfieldValueDTO[] GetSalesLineItemsItemRolldownsUserFieldValues([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] itemNums, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum) {
            // Sends the item number array followed by customerNum.
            object[] results = this.Invoke("GetSalesLineItemsItemRolldownsUserFieldValues", new object[] {
                        itemNums,
                        customerNum});
            // Returns the per-item values array.
            return ((ItemUserfieldValueDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOpportunityLineItemSharedItemMasterUserFieldValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public UserfieldValueDTO[] GetOpportunityLineItemSharedItemMasterUserFieldValues([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string itemNum) {
            // Sends one itemNum and returns user-field values, like the sales-line version above
            // but under a different operation.
            object[] results = this.Invoke("GetOpportunityLineItemSharedItemMasterUserFieldValues", new object[] {
                        itemNum});
            // Returns the values array.
            return ((UserfieldValueDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetFullLineItemUdfsForOpportunity", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FullUserfieldDTO GetFullLineItemUdfsForOpportunity(int opportunityID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool opportunityIDSpecified) {
            // Sends opportunityID gated by its Specified flag.
            object[] results = this.Invoke("GetFullLineItemUdfsForOpportunity", new object[] {
                        opportunityID,
                        opportunityIDSpecified});
            // Returns a single FullUserfieldDTO object rather than an array.
            return ((FullUserfieldDTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetFullProspect", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FullProspectDTO GetFullProspect(int prospectID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool prospectIDSpecified) {
            // Sends prospectID under the Specified rule.
            object[] results = this.Invoke("GetFullProspect", new object[] {
                        prospectID,
                        prospectIDSpecified});
            // Returns a FullProspectDTO, or null when nil.
            return ((FullProspectDTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetPurchaseLineItemUserFieldValuesBySqlWhere", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfUserfieldValueDTO", Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] [return: System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)]
        public UserfieldValueDTO[][] GetPurchaseLineItemUserFieldValuesBySqlWhere([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlSqlWhere, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] udfNames) {
            // Sends xmlSqlWhere plus a string array of user-field names. The string is forwarded
            // as text and is not inspected here.
            object[] results = this.Invoke("GetPurchaseLineItemUserFieldValuesBySqlWhere", new object[] {
                        xmlSqlWhere,
                        udfNames});
            // Jagged result like GetGPSalesLineItemUserFieldValuesForDoc, read through the same
            // nested item naming.
            return ((UserfieldValueDTO[][])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/ValidateOpportunityLineItemUserFieldValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultDTO ValidateOpportunityLineItemUserFieldValues([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlOpportunityLineItem, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] UserfieldValueDTO[] newValues) {
            // Sends the line-item string together with the candidate values array.
            object[] results = this.Invoke("ValidateOpportunityLineItemUserFieldValues", new object[] {
                        xmlOpportunityLineItem,
                        newValues});
            // Returns a ResultDTO describing the validation outcome.
            return ((ResultDTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/ValidateSalesLineItemUserFieldValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultDTO ValidateSalesLineItemUserFieldValues([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlSalesLineItem, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] UserfieldValueDTO[] newValues) {
            // Same validation request shape, applied to a sales line item.
            object[] results = this.Invoke("ValidateSalesLineItemUserFieldValues", new object[] {
                        xmlSalesLineItem,
                        newValues});
            // Returns the ResultDTO from index 0.
            return ((ResultDTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCategoryImage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] GetCategoryImage([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string categoryID, int maxSquare, [System.Xml.Serialization.XmlIgnoreAttribute()] bool maxSquareSpecified) {
            // Sends categoryID then maxSquare, which is gated by maxSquareSpecified. With the flag
            // false, the size element is left out.
            object[] results = this.Invoke("GetCategoryImage", new object[] {
                        categoryID,
                        maxSquare,
                        maxSquareSpecified});
            // Decodes the base64 reply into bytes. Base64 adds about a third to the payload: a
            // 1,000,000-byte image travels as 1,333,336 characters.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetItemImage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] GetItemImage([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string itemNumber, int maxSquare, [System.Xml.Serialization.XmlIgnoreAttribute()] bool maxSquareSpecified) {
            // Sends itemNumber, maxSquare and maxSquareSpecified in that order.
            object[] results = this.Invoke("GetItemImage", new object[] {
                        itemNumber,
                        maxSquare,
                        maxSquareSpecified});
            // Returns the image bytes, or null when the element is nil.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetQuickPickItemImageUDF", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] GetQuickPickItemImageUDF([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string itemNumber, int maxSquare, [System.Xml.Serialization.XmlIgnoreAttribute()] bool maxSquareSpecified) {
            // Same request shape as GetItemImage, sent as GetQuickPickItemImageUDF.
            object[] results = this.Invoke("GetQuickPickItemImageUDF", new object[] {
                        itemNumber,
                        maxSquare,
                        maxSquareSpecified});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCompanyLogoForPrinting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] GetCompanyLogoForPrinting() {
            // Parameterless request that returns binary data.
            object[] results = this.Invoke("GetCompanyLogoForPrinting", new object[] {});
            // Base64 reply decoded to a byte array, null when nil.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetDocSignature", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] GetDocSignature([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType, int width, [System.Xml.Serialization.XmlIgnoreAttribute()] bool widthSpecified, int height, [System.Xml.Serialization.XmlIgnoreAttribute()] bool heightSpecified) {
            // Six entries: two strings, then width and height, each followed by its Specified
            // flag. width 300 specified with height unspecified sends only the width.
            object[] results = this.Invoke("GetDocSignature", new object[] {
                        salesDocNum,
                        salesDocType,
                        width,
                        widthSpecified,
                        height,
                        heightSpecified});
            // Returns the signature bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SaveDocSignature", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveDocSignature([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] signature) {
            // signature is sent as base64 text. A null array becomes a nil element, while a
            // zero-length array becomes an empty element.
            this.Invoke("SaveDocSignature", new object[] {
                        salesDocNum,
                        salesDocType,
                        signature});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetReportPdfBytes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] GetReportPdfBytes([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlReport, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlBusinessObject) {
            // Sends two strings, xmlReport and then xmlBusinessObject.
            object[] results = this.Invoke("GetReportPdfBytes", new object[] {
                        xmlReport,
                        xmlBusinessObject});
            // Returns the decoded bytes of the reply.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/ReceiveFirstImageUdfChunk", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReceiveFirstImageUdfChunk([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sessionString, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] chunk, int imageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool imageSizeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fieldName) {
            // Sends the session string, the chunk bytes as base64, imageSize gated by its flag,
            // and fieldName. The order matters because chunk and fieldName fill fixed positions in
            // the message.
            this.Invoke("ReceiveFirstImageUdfChunk", new object[] {
                        sessionString,
                        chunk,
                        imageSize,
                        imageSizeSpecified,
                        fieldName});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/ReceiveNextImageUdfChunk", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReceiveNextImageUdfChunk([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sessionString, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] chunk, int offset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool offsetSpecified) {
            // Sends a further chunk with an int offset gated by offsetSpecified. Because offset is
            // an int, it cannot address positions beyond 2,147,483,647 bytes.
            this.Invoke("ReceiveNextImageUdfChunk", new object[] {
                        sessionString,
                        chunk,
                        offset,
                        offsetSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SaveChunkedCRMContactImageUdf", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveChunkedCRMContactImageUdf([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sessionString, int contactID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool contactIDSpecified) {
            // Sends sessionString with contactID under its Specified rule and returns nothing.
            this.Invoke("SaveChunkedCRMContactImageUdf", new object[] {
                        sessionString,
                        contactID,
                        contactIDSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SaveChunkedContactImageUdf", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveChunkedContactImageUdf([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sessionString, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string addressCode) {
            // Three strings: sessionString, customerNum and addressCode.
            this.Invoke("SaveChunkedContactImageUdf", new object[] {
                        sessionString,
                        customerNum,
                        addressCode});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SaveChunkedCustomerImageUdf", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveChunkedCustomerImageUdf([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sessionString, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum) {
            // Two strings, sessionString then customerNum.
            this.Invoke("SaveChunkedCustomerImageUdf", new object[] {
                        sessionString,
                        customerNum});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SaveChunkedInteractionImageUdf", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveChunkedInteractionImageUdf([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sessionString, int interactionID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool interactionIDSpecified) {
            // sessionString plus interactionID gated by its flag.
            this.Invoke("SaveChunkedInteractionImageUdf", new object[] {
                        sessionString,
                        interactionID,
                        interactionIDSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SaveChunkedOpportunityImageUdf", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveChunkedOpportunityImageUdf([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sessionString, int opportunityID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool opportunityIDSpecified) {
            // sessionString plus opportunityID gated by its flag.
            this.Invoke("SaveChunkedOpportunityImageUdf", new object[] {
                        sessionString,
                        opportunityID,
                        opportunityIDSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SaveChunkedOpportunityLineItemImageUdf", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveChunkedOpportunityLineItemImageUdf([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sessionString, int opportunityID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool opportunityIDSpecified, int opportunityLineID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool opportunityLineIDSpecified) {
            // Five entries: sessionString, then opportunityID and opportunityLineID, each followed
            // by its own flag. Either ID can be left out on its own.
            this.Invoke("SaveChunkedOpportunityLineItemImageUdf", new object[] {
                        sessionString,
                        opportunityID,
                        opportunityIDSpecified,
                        opportunityLineID,
                        opportunityLineIDSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SaveChunkedProspectImageUdf", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveChunkedProspectImageUdf([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sessionString, int prospectID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool prospectIDSpecified) {
            // sessionString plus prospectID gated by its flag.
            this.Invoke("SaveChunkedProspectImageUdf", new object[] {
                        sessionString,
                        prospectID,
                        prospectIDSpecified});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SaveChunkedSalesDocImageUdf", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveChunkedSalesDocImageUdf([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sessionString, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType) {
            // sessionString, salesDocNum then salesDocType.
            this.Invoke("SaveChunkedSalesDocImageUdf", new object[] {
                        sessionString,
                        salesDocNum,
                        salesDocType});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SaveChunkedSalesLineItemImageUdf", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveChunkedSalesLineItemImageUdf([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sessionString, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string lineNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string componentSeqNum) {
            // Five strings ending with lineNum and componentSeqNum, all sent as text.
            this.Invoke("SaveChunkedSalesLineItemImageUdf", new object[] {
                        sessionString,
                        salesDocNum,
                        salesDocType,
                        lineNum,
                        componentSeqNum});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetServerUtcDateTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetServerUtcDateTime() {
            // Parameterless request; the time comes back as a string, not a DateTime.
            object[] results = this.Invoke("GetServerUtcDateTime", new object[] {});
            // Returns the text unparsed. Converting it to a DateTime is up to the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetGPCompanyInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetGPCompanyInfo() {
            // Parameterless request returning one string.
            object[] results = this.Invoke("GetGPCompanyInfo", new object[] {});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetGlobalEmail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetGlobalEmail() {
            // Parameterless request under GetGlobalEmail.
            object[] results = this.Invoke("GetGlobalEmail", new object[] {});
            // Returns the string reply, null when nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCreditCardDeviceForUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCreditCardDeviceForUser() {
            // Parameterless request under GetCreditCardDeviceForUser.
            object[] results = this.Invoke("GetCreditCardDeviceForUser", new object[] {});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCustomerItemNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCustomerItemNumber([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string itemNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum) {
            // Sends itemNumber then customerNum.
            object[] results = this.Invoke("GetCustomerItemNumber", new object[] {
                        itemNumber,
                        customerNum});
            // Returns the mapped item number string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetInitialWorkflowQueue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetInitialWorkflowQueue([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocID) {
            // Sends salesDocType then salesDocID.
            object[] results = this.Invoke("GetInitialWorkflowQueue", new object[] {
                        salesDocType,
                        salesDocID});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetNextBatch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetNextBatch([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlSalesBatch) {
            // Sends one xmlSalesBatch string.
            object[] results = this.Invoke("GetNextBatch", new object[] {
                        xmlSalesBatch});
            // Returns the string reply of GetNextBatch.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetNextCustomerNum", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetNextCustomerNum() {
            // Parameterless request under GetNextCustomerNum.
            object[] results = this.Invoke("GetNextCustomerNum", new object[] {});
            // Returns the number as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetNextDocNum", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetNextDocNum([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocID) {
            // Sends salesDocType then salesDocID, the same order as GetInitialWorkflowQueue.
            object[] results = this.Invoke("GetNextDocNum", new object[] {
                        salesDocType,
                        salesDocID});
            // Returns the document number string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOpportunity", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetOpportunity(int opportunityID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool opportunityIDSpecified) {
            // Sends opportunityID gated by its flag.
            object[] results = this.Invoke("GetOpportunity", new object[] {
                        opportunityID,
                        opportunityIDSpecified});
            // Returns the opportunity as a single string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesDocument([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string source) {
            // Sends salesDocNum, salesDocType and source.
            object[] results = this.Invoke("GetSalesDocument", new object[] {
                        salesDocNum,
                        salesDocType,
                        source});
            // Returns the document string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetLineItemsForDocFull", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetLineItemsForDocFull([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string source) {
            // Same three strings as GetSalesDocument, under GetLineItemsForDocFull.
            object[] results = this.Invoke("GetLineItemsForDocFull", new object[] {
                        salesDocNum,
                        salesDocType,
                        source});
            // Returns the line-item string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetPayFabricTransactionIfDocNotLocked", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetPayFabricTransactionIfDocNotLocked([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string transactionId) {
            // Sends salesDocNum, salesDocType and transactionId.
            object[] results = this.Invoke("GetPayFabricTransactionIfDocNotLocked", new object[] {
                        salesDocNum,
                        salesDocType,
                        transactionId});
            // Returns the transaction string, null when nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetPayFabricTransactionIdsForDoc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] GetPayFabricTransactionIdsForDoc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType) {
            // Sends salesDocNum and salesDocType and expects a string array of IDs.
            object[] results = this.Invoke("GetPayFabricTransactionIdsForDoc", new object[] {
                        salesDocNum,
                        salesDocType});
            // Returns the ID array; nil gives null rather than an empty array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetPriceLevelForLineItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetPriceLevelForLineItem([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlSalesLineItem, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlSalesDocument) {
            // Sends the line-item string before the sales document string.
            object[] results = this.Invoke("GetPriceLevelForLineItem", new object[] {
                        xmlSalesLineItem,
                        xmlSalesDocument});
            // Returns the price level string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetQuickPickCategoryBySqlWhere", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetQuickPickCategoryBySqlWhere([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlSqlWhere) {
            // Sends one xmlSqlWhere string, forwarded as text.
            object[] results = this.Invoke("GetQuickPickCategoryBySqlWhere", new object[] {
                        xmlSqlWhere});
            // Returns the category string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetQuickPickItemBySqlWhere", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetQuickPickItemBySqlWhere([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlSqlWhere) {
            // Sends one xmlSqlWhere string under GetQuickPickItemBySqlWhere.
            object[] results = this.Invoke("GetQuickPickItemBySqlWhere", new object[] {
                        xmlSqlWhere});
            // Returns the item string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSystemUserExtended", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSystemUserExtended([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName) {
            // Sends userName alone.
            object[] results = this.Invoke("GetSystemUserExtended", new object[] {
                        userName});
            // Returns the extended user string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetTabManagerAssignedUDFsBySqlWhere", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetTabManagerAssignedUDFsBySqlWhere([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlSqlWhere) {
            // Sends xmlSqlWhere under GetTabManagerAssignedUDFsBySqlWhere.
            object[] results = this.Invoke("GetTabManagerAssignedUDFsBySqlWhere", new object[] {
                        xmlSqlWhere});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetTabManagerFiltersBySqlWhere", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetTabManagerFiltersBySqlWhere([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlSqlWhere) {
            // Sends xmlSqlWhere under GetTabManagerFiltersBySqlWhere.
            object[] results = this.Invoke("GetTabManagerFiltersBySqlWhere", new object[] {
                        xmlSqlWhere});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetTabManagerTabsBySqlWhere", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetTabManagerTabsBySqlWhere([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlSqlWhere) {
            // Sends xmlSqlWhere under GetTabManagerTabsBySqlWhere.
            object[] results = this.Invoke("GetTabManagerTabsBySqlWhere", new object[] {
                        xmlSqlWhere});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetUserSecurityGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetUserSecurityGroup([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName) {
            // Sends userName under GetUserSecurityGroup.
            object[] results = this.Invoke("GetUserSecurityGroup", new object[] {
                        userName});
            // Returns the group string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/Get_Available_Doc_Types", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Get_Available_Doc_Types() {
            // Parameterless request returning a string.
            object[] results = this.Invoke("Get_Available_Doc_Types", new object[] {});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/Get_Available_Workflows", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Get_Available_Workflows() {
            // Parameterless request under Get_Available_Workflows.
            object[] results = this.Invoke("Get_Available_Workflows", new object[] {});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/Get_Available_Edit_Batches", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] Get_Available_Edit_Batches() {
            // Parameterless request returning a string array.
            object[] results = this.Invoke("Get_Available_Edit_Batches", new object[] {});
            // Returns the array; null when the reply is nil.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GPInitSalesLines", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GPInitSalesLines([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InitSalesLineListArgs args) {
            // Sends one InitSalesLineListArgs object, serialized from its own XML attributes as a
            // single nullable element.
            object[] results = this.Invoke("GPInitSalesLines", new object[] {
                        args});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/InitializePayment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string InitializePayment([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlSalesDocument, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlPayment, int paymentMethod, [System.Xml.Serialization.XmlIgnoreAttribute()] bool paymentMethodSpecified, int transactionType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transactionTypeSpecified, int paymentType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool paymentTypeSpecified) {
            // Eight entries: two strings, then paymentMethod, transactionType and paymentType,
            // each followed by its flag. An int whose flag is false is left out even when it is
            // nonzero.
            object[] results = this.Invoke("InitializePayment", new object[] {
                        xmlSalesDocument,
                        xmlPayment,
                        paymentMethod,
                        paymentMethodSpecified,
                        transactionType,
                        transactionTypeSpecified,
                        paymentType,
                        paymentTypeSpecified});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/ItemMaster_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ItemMaster_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlItem) {
            // Sends xmlItem alone.
            object[] results = this.Invoke("ItemMaster_Save", new object[] {
                        xmlItem});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/ProcessDeletePayFabric", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PaymentProcessingResult ProcessDeletePayFabric([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlPayFabricTransaction, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlPayment) {
            // Sends the transaction string then xmlPayment.
            object[] results = this.Invoke("ProcessDeletePayFabric", new object[] {
                        xmlPayFabricTransaction,
                        xmlPayment});
            // Returns a PaymentProcessingResult, or null when nil.
            return ((PaymentProcessingResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/ProcessDeletePayFabricAndSaveToCCA", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PaymentProcessingResult ProcessDeletePayFabricAndSaveToCCA([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlPayFabricTransaction, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string wasApproved, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlCCA, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string addressCode) {
            // Five strings in a fixed order, including wasApproved, which is sent as text and not
            // as a bool.
            object[] results = this.Invoke("ProcessDeletePayFabricAndSaveToCCA", new object[] {
                        xmlPayFabricTransaction,
                        wasApproved,
                        xmlCCA,
                        customerNum,
                        addressCode});
            // Returns a PaymentProcessingResult.
            return ((PaymentProcessingResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/ProcessPayment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PaymentProcessingResult ProcessPayment([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlPayment, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlSalesDocument) {
            // Sends xmlPayment before xmlSalesDocument, the reverse of the order InitializePayment
            // uses.
            object[] results = this.Invoke("ProcessPayment", new object[] {
                        xmlPayment,
                        xmlSalesDocument});
            // Returns the PaymentProcessingResult.
            return ((PaymentProcessingResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SavePayFabricTransaction", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PaymentProcessingResult SavePayFabricTransaction([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlPayFabricTransaction) {
            // One-string request.
            object[] results = this.Invoke("SavePayFabricTransaction", new object[] {
                        xmlPayFabricTransaction});
            // Returns a PaymentProcessingResult.
            return ((PaymentProcessingResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SavePayFabricTransactionAndCCA", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PaymentProcessingResult SavePayFabricTransactionAndCCA([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlPayFabricTransaction, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlCCA, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string addressCode) {
            // Four strings: the transaction, xmlCCA, customerNum and addressCode.
            object[] results = this.Invoke("SavePayFabricTransactionAndCCA", new object[] {
                        xmlPayFabricTransaction,
                        xmlCCA,
                        customerNum,
                        addressCode});
            // Returns the PaymentProcessingResult.
            return ((PaymentProcessingResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SalesDocumentAudit_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SalesDocumentAudit_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesBatch, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string description, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string source, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName) {
            // Six strings with salesDocType first and userName last. All are nullable, so null
            // values are sent as nil elements.
            this.Invoke("SalesDocumentAudit_Save", new object[] {
                        salesDocType,
                        salesDocNum,
                        salesBatch,
                        description,
                        source,
                        userName});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SalesDocumentForward", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SalesDocumentSaveTransferResponseDTO SalesDocumentForward([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType) {
            // Sends salesDocNum then salesDocType.
            object[] results = this.Invoke("SalesDocumentForward", new object[] {
                        salesDocNum,
                        salesDocType});
            // Returns a SalesDocumentSaveTransferResponseDTO.
            return ((SalesDocumentSaveTransferResponseDTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SalesDocument_Forward", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SalesDocument_Forward([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType) {
            // Same two strings under SalesDocument_Forward, which returns a string instead.
            object[] results = this.Invoke("SalesDocument_Forward", new object[] {
                        salesDocNum,
                        salesDocType});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SalesDocumentHold_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SalesDocumentHold_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlHold) {
            // Sends one xmlHold string; nothing is returned.
            this.Invoke("SalesDocumentHold_Save", new object[] {
                        xmlHold});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SalesDocumentSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SalesDocumentSaveTransferResponseDTO SalesDocumentSave([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Xml_Sales_Document, bool online, [System.Xml.Serialization.XmlIgnoreAttribute()] bool onlineSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfUserfieldValueDTO", Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] UserfieldValueDTO[][] lineItemUDFs, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] UserfieldValueDTO[] salesDocUDFs) {
            // Five entries: the document string, online with its flag, a jagged line-item UDF
            // array, and a flat document UDF array. Each inner line-item array is written as its
            // own nested list.
            object[] results = this.Invoke("SalesDocumentSave", new object[] {
                        Xml_Sales_Document,
                        online,
                        onlineSpecified,
                        lineItemUDFs,
                        salesDocUDFs});
            // Returns a SalesDocumentSaveTransferResponseDTO.
            return ((SalesDocumentSaveTransferResponseDTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SalesDocument_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SalesDocument_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Xml_Sales_Document, bool online, [System.Xml.Serialization.XmlIgnoreAttribute()] bool onlineSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfUserfieldValueDTO", Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] UserfieldValueDTO[][] lineItemUDFs, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] UserfieldValueDTO[] salesDocUDFs) {
            // Request identical to SalesDocumentSave, under SalesDocument_Save.
            object[] results = this.Invoke("SalesDocument_Save", new object[] {
                        Xml_Sales_Document,
                        online,
                        onlineSpecified,
                        lineItemUDFs,
                        salesDocUDFs});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SalesDocument_Delete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SalesDocument_Delete([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocNum) {
            // Sends salesDocNum alone.
            this.Invoke("SalesDocument_Delete", new object[] {
                        salesDocNum});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetBreadCrumbs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public BreadCrumbDTO[] GetBreadCrumbs(int categoryID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool categoryIDSpecified) {
            // Sends categoryID gated by its flag.
            object[] results = this.Invoke("GetBreadCrumbs", new object[] {
                        categoryID,
                        categoryIDSpecified});
            // Returns a BreadCrumbDTO array, null when nil.
            return ((BreadCrumbDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCatalogHeaderInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
        public CatalogSectionDTO[] GetCatalogHeaderInformation([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocID) {
            // Sends customerNum then salesDocID.
            object[] results = this.Invoke("GetCatalogHeaderInformation", new object[] {
                        customerNum,
                        salesDocID});
            // Returns a CatalogSectionDTO array.
            return ((CatalogSectionDTO[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/Email_Report", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Email_Report([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string to, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fromAddress, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string bcc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string reportXML, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string doc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string subject, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string templateXML, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string body) {
            // Nine strings in fixed order: to, fromAddress, bcc, cc, reportXML, doc, subject,
            // templateXML, body. Swapping bcc and cc here would send each list under the other's
            // element without any error.
            this.Invoke("Email_Report", new object[] {
                        to,
                        fromAddress,
                        bcc,
                        cc,
                        reportXML,
                        doc,
                        subject,
                        templateXML,
                        body});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetQuickPickCategoryList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetQuickPickCategoryList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Standard fourteen-part paging request under GetQuickPickCategoryList.
            object[] results = this.Invoke("GetQuickPickCategoryList", new object[] {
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
            // Returns the list string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/ApplyCustomerItemNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ApplyCustomerItemNumber([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] LineItemNumberListDTO lineItemNumbers, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum) {
            // Sends a LineItemNumberListDTO object and then customerNum.
            object[] results = this.Invoke("ApplyCustomerItemNumber", new object[] {
                        lineItemNumbers,
                        customerNum});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/ConvertOpportunityToQuote", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ConvertOpportunityToQuoteResult ConvertOpportunityToQuote([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ConvertOpportunityToQuoteRequest request) {
            // Sends one ConvertOpportunityToQuoteRequest object.
            object[] results = this.Invoke("ConvertOpportunityToQuote", new object[] {
                        request});
            // Returns a ConvertOpportunityToQuoteResult.
            return ((ConvertOpportunityToQuoteResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetConvertOpportunityToQuoteInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ConvertOpportunityToQuoteInfo GetConvertOpportunityToQuoteInfo(int opportunityID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool opportunityIDSpecified) {
            // Sends opportunityID gated by its flag.
            object[] results = this.Invoke("GetConvertOpportunityToQuoteInfo", new object[] {
                        opportunityID,
                        opportunityIDSpecified});
            // Returns a ConvertOpportunityToQuoteInfo.
            return ((ConvertOpportunityToQuoteInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetBareItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.Utils")]
        public BareItemHolder[] GetBareItems([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter) {
            // Sends one filter string. The reply items use the Utils data namespace named on the
            // return attribute.
            object[] results = this.Invoke("GetBareItems", new object[] {
                        filter});
            // Returns a BareItemHolder array.
            return ((BareItemHolder[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetDispatchData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DispatchDataDTO GetDispatchData([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName, int pastDays, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pastDaysSpecified, int futureDays, [System.Xml.Serialization.XmlIgnoreAttribute()] bool futureDaysSpecified) {
            // Sends userName, then pastDays and futureDays, each followed by its flag. pastDays 7
            // specified with futureDays unspecified sends only pastDays.
            object[] results = this.Invoke("GetDispatchData", new object[] {
                        userName,
                        pastDays,
                        pastDaysSpecified,
                        futureDays,
                        futureDaysSpecified});
            // Returns a DispatchDataDTO.
            return ((DispatchDataDTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetItemMasterAndSharedOpportunityLineItemUdfs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ItemNumberSearchResponseDTO GetItemMasterAndSharedOpportunityLineItemUdfs([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string itemNumber) {
            // Sends itemNumber alone.
            object[] results = this.Invoke("GetItemMasterAndSharedOpportunityLineItemUdfs", new object[] {
                        itemNumber});
            // Returns an ItemNumberSearchResponseDTO.
            return ((ItemNumberSearchResponseDTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetItemMasterForBarcode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetItemMasterForBarcode([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string barcode) {
            // Sends the barcode string as text.
            object[] results = this.Invoke("GetItemMasterForBarcode", new object[] {
                        barcode});
            // Returns the item string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetMatrixItemInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MatrixItemInfo GetMatrixItemInformation([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string parentItemNumber) {
            // Sends parentItemNumber alone.
            object[] results = this.Invoke("GetMatrixItemInformation", new object[] {
                        parentItemNumber});
            // Returns a MatrixItemInfo.
            return ((MatrixItemInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/InitMatrixItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public InitMatrixItemsResponse InitMatrixItems([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InitMatrixItemsRequest request) {
            // Sends one InitMatrixItemsRequest object.
            object[] results = this.Invoke("InitMatrixItems", new object[] {
                        request});
            // Returns an InitMatrixItemsResponse.
            return ((InitMatrixItemsResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetPrimaryVendorItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PrimaryVendorItemDTO GetPrimaryVendorItem([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string itemNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string warehouse) {
            // Sends itemNumber then warehouse.
            object[] results = this.Invoke("GetPrimaryVendorItem", new object[] {
                        itemNumber,
                        warehouse});
            // Returns a PrimaryVendorItemDTO.
            return ((PrimaryVendorItemDTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSystemInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SystemInfoDTO GetSystemInformation() {
            // Parameterless request.
            object[] results = this.Invoke("GetSystemInformation", new object[] {});
            // Returns a SystemInfoDTO.
            return ((SystemInfoDTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/LoadTabManagerTabInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TabManagerInfoDTO LoadTabManagerTabInfo() {
            // Parameterless request.
            object[] results = this.Invoke("LoadTabManagerTabInfo", new object[] {});
            // Returns a TabManagerInfoDTO.
            return ((TabManagerInfoDTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCatalogList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCatalogList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Fourteen-part paging request under GetCatalogList.
            object[] results = this.Invoke("GetCatalogList", new object[] {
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
            // Returns the catalog list string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCRMNoteList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCRMNoteList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Fourteen-part paging request under GetCRMNoteList.
            object[] results = this.Invoke("GetCRMNoteList", new object[] {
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
            // Returns the note list string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/UpdateCatalogParQuantities", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCatalogParQuantities(int catalogID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool catalogIDSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] itemNumbers, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] int[] quantities) {
            // Sends catalogID with its flag, then the itemNumbers string array and the quantities
            // int array as two separate lists. Nothing here checks that the two arrays have the
            // same length, so any pairing by position is left to the service.
            this.Invoke("UpdateCatalogParQuantities", new object[] {
                        catalogID,
                        catalogIDSpecified,
                        itemNumbers,
                        quantities});
        }
        
    }
}
