/*
 * Client-side SOAP proxy members that call a remote service. Two operations send an XML contact
 * string and an old contact address code, one of them returning a ContactSaveDTO. Seven list
 * operations take the same paging, filter, sort, column and system-filter arguments and return one
 * string. The operations share a pattern: a synchronous method hands its arguments to the base
 * class's Invoke and casts the first result, and a state-less async overload forwards null to a
 * full overload. That full overload lazily creates a reusable SendOrPostCallback and calls
 * InvokeAsync, and a completion method wraps the outcome in typed event args and raises the
 * Completed event.
 */
namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void ContactSaveWithUDFsAsync(string xmlContact, string oldContactAddressCode, object userState) {
            // The delegate is built on the first asynchronous call and kept for every later one,
            // so repeated calls reuse one callback instead of allocating a new one each time.
            if ((this.ContactSaveWithUDFsOperationCompleted == null)) {
                this.ContactSaveWithUDFsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnContactSaveWithUDFsOperationCompleted);
            }
            // The name string selects the proxy method whose SOAP and XML attributes describe this
            // operation. The array must follow that method's parameter order: xmlContact first,
            // then oldContactAddressCode. InvokeAsync returns at once, and the outcome arrives
            // later through the callback together with userState.
            this.InvokeAsync("ContactSaveWithUDFs", new object[] {
                        xmlContact,
                        oldContactAddressCode}, this.ContactSaveWithUDFsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the asynchronous call ends, whether it succeeded, failed or was cancelled. The
        /// framework posts it through the synchronization context captured when InvokeAsync was
        /// called, so in a UI application it runs on the thread that started the call.
        /// </summary>
        private void OnContactSaveWithUDFsOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error. Failures on the
            // async path reach the caller only through this event, not as exceptions.
            if ((this.ContactSaveWithUDFsCompleted != null)) {
                // The framework hands this callback an InvokeCompletedEventArgs, which is what
                // makes the cast valid.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the deserialized output array, whose element 0 is the return value
                // when the call succeeded. Error, Cancelled and UserState are passed along
                // unchanged so that handlers can check them before touching the results.
                this.ContactSaveWithUDFsCompleted(this, new ContactSaveWithUDFsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/ContactSaveAndCopyUDFs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ContactSaveDTO ContactSaveAndCopyUDFs([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlContact, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string oldContactAddressCode) {
            // Blocks the calling thread until the response arrives. Because of IsNullable, a null
            // xmlContact or oldContactAddressCode is sent as a nil element rather than being left
            // out. A service fault surfaces as a SoapException and a transport failure as a
            // WebException, so nothing is returned in those cases.
            object[] results = this.Invoke("ContactSaveAndCopyUDFs", new object[] {
                        xmlContact,
                        oldContactAddressCode});
            // Element 0 holds the deserialized return value. The return is marked IsNullable, so a
            // nil response element comes back as a null ContactSaveDTO, and callers have to allow
            // for that.
            return ((ContactSaveDTO)(results[0]));
        }

        /// <remarks/>
        public void ContactSaveAndCopyUDFsAsync(string xmlContact, string oldContactAddressCode) {
            // Forwarding null as userState means the completed event carries no caller token.
            // Handlers then cannot tell overlapping calls of this operation apart by UserState.
            this.ContactSaveAndCopyUDFsAsync(xmlContact, oldContactAddressCode, null);
        }
        
        /// <remarks/>
        public void ContactSaveAndCopyUDFsAsync(string xmlContact, string oldContactAddressCode, object userState) {
            // Bound to this operation's own completion method. If it reused another operation's
            // delegate, the wrong Completed event would be raised.
            if ((this.ContactSaveAndCopyUDFsOperationCompleted == null)) {
                this.ContactSaveAndCopyUDFsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnContactSaveAndCopyUDFsOperationCompleted);
            }
            // Same argument order as the synchronous ContactSaveAndCopyUDFs above. Swapping the
            // two strings would send the contact XML under the address-code element, with no error
            // on the client side.
            this.InvokeAsync("ContactSaveAndCopyUDFs", new object[] {
                        xmlContact,
                        oldContactAddressCode}, this.ContactSaveAndCopyUDFsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured at InvokeAsync time and turns the framework's completion
        /// data into the typed ContactSaveAndCopyUDFsCompleted event.
        /// </summary>
        private void OnContactSaveAndCopyUDFsOperationCompleted(object arg) {
            // Reading the event into nothing but a null test means an unsubscribed caller silently
            // loses both the ContactSaveDTO and any error.
            if ((this.ContactSaveAndCopyUDFsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On success, Results[0] is the ContactSaveDTO the synchronous method would have
                // returned. On failure, Error carries the exception that the synchronous path
                // would have thrown.
                this.ContactSaveAndCopyUDFsCompleted(this, new ContactSaveAndCopyUDFsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetWorkflowList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetWorkflowList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Fourteen values are sent in the exact order of the parameter list, including the
            // Specified flags. Those flags are marked XmlIgnore, so none of them is written as an
            // element itself. Under the XmlSerializer Specified convention, each flag instead
            // decides whether its partner is written. For example, page 3 with pageSpecified false
            // sends no page element at all, while page 3 with pageSpecified true sends 3.
            object[] results = this.Invoke("GetWorkflowList", new object[] {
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
            // The whole list comes back as a single string taken from element 0. A nil response
            // element yields null rather than an empty string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetWorkflowListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Convenience overload that supplies a null userState. Completion still raises
            // GetWorkflowListCompleted, but with no token to match it to a particular request.
            this.GetWorkflowListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetWorkflowListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Lazily binds the callback once per proxy instance. Every later GetWorkflowListAsync
            // call on the same instance reuses it.
            if ((this.GetWorkflowListOperationCompleted == null)) {
                this.GetWorkflowListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWorkflowListOperationCompleted);
            }
            // Same fourteen-value array as the synchronous GetWorkflowList, because position is
            // what maps each value to its element. Adding or moving a parameter therefore means
            // changing the signature, this array and the synchronous array together.
            this.InvokeAsync("GetWorkflowList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetWorkflowListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetWorkflowListAsync. When the call ends, the framework invokes
        /// it on the captured synchronization context.
        /// </summary>
        private void OnGetWorkflowListOperationCompleted(object arg) {
            // Without a subscriber the returned string and any error are discarded.
            if ((this.GetWorkflowListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results[0] carries the same string the synchronous GetWorkflowList returns, or
                // nothing usable when Error is set or Cancelled is true.
                this.GetWorkflowListCompleted(this, new GetWorkflowListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesBatchList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesBatchList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Unlike its flag, ignoreSystemFilters itself is not XmlIgnore, but its partner flag
            // still gates it. Passing true with ignoreSystemFiltersSpecified false sends no
            // ignoreSystemFilters element at all, so the true never reaches the service. The same
            // holds for pageSize, pos and chunkSize and their flags.
            object[] results = this.Invoke("GetSalesBatchList", new object[] {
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
            // Element 0 is the only result for this operation. A nil response becomes null here
            // rather than raising an error.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesBatchListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Passes null as userState to the full overload, which does the actual work.
            this.GetSalesBatchListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetSalesBatchListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // One callback delegate per operation, created here on first use and stored on the
            // proxy instance.
            if ((this.GetSalesBatchListOperationCompleted == null)) {
                this.GetSalesBatchListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesBatchListOperationCompleted);
            }
            // InvokeAsync returns before any network work completes. Results and failures for this
            // request surface only in GetSalesBatchListCompleted.
            this.InvokeAsync("GetSalesBatchList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetSalesBatchListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the framework after GetSalesBatchListAsync finishes, fails or is cancelled.
        /// </summary>
        private void OnGetSalesBatchListOperationCompleted(object arg) {
            // Skips raising the event when nothing is subscribed, so in that case the batch list
            // and any error go nowhere.
            if ((this.GetSalesBatchListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion values into GetSalesBatchListCompletedEventArgs.
                // Handlers should look at Error and Cancelled before reading the result.
                this.GetSalesBatchListCompleted(this, new GetSalesBatchListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesDocumentList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesDocumentList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // serializableColumns is written as an array element whose items use the namespace
            // given in XmlArrayItem. A null array is sent as a nil element, while an empty array
            // is sent as an element with no items, and the two differ on the wire.
            object[] results = this.Invoke("GetSalesDocumentList", new object[] {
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
            // The document list arrives as one string in element 0. It is null when the response
            // element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesDocumentListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Null userState is forwarded, so the completion event cannot be matched to a
            // particular request.
            this.GetSalesDocumentListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetSalesDocumentListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Created once and reused. It points at OnGetSalesDocumentListOperationCompleted, so
            // completions of this call raise GetSalesDocumentListCompleted.
            if ((this.GetSalesDocumentListOperationCompleted == null)) {
                this.GetSalesDocumentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesDocumentListOperationCompleted);
            }
            // The array order mirrors the synchronous GetSalesDocumentList parameters one for one,
            // flags included.
            this.InvokeAsync("GetSalesDocumentList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetSalesDocumentListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Framework completion callback for GetSalesDocumentListAsync. It runs on the
        /// synchronization context captured when the call started.
        /// </summary>
        private void OnGetSalesDocumentListOperationCompleted(object arg) {
            // Nothing is raised and nothing is rethrown when no handler is attached.
            if ((this.GetSalesDocumentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values come straight from the framework, so Results is meaningful only
                // when Error is null and Cancelled is false.
                this.GetSalesDocumentListCompleted(this, new GetSalesDocumentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesLineItemList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesLineItemList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // pageSession, filter and sort are nullable elements. A null string goes out as a nil
            // element, while an empty string goes out as an empty element, so the service receives
            // two different messages for these two cases.
            object[] results = this.Invoke("GetSalesLineItemList", new object[] {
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
            // Returns the string found in element 0, or null when the response element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesLineItemListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // State-less overload: userState is null in the resulting
            // GetSalesLineItemListCompleted event.
            this.GetSalesLineItemListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetSalesLineItemListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Lazy, one-time binding of this operation's completion callback, reused on later
            // calls.
            if ((this.GetSalesLineItemListOperationCompleted == null)) {
                this.GetSalesLineItemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesLineItemListOperationCompleted);
            }
            // Arguments travel positionally, in the same order as the synchronous
            // GetSalesLineItemList.
            this.InvokeAsync("GetSalesLineItemList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetSalesLineItemListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the framework when GetSalesLineItemListAsync ends, on the captured
        /// synchronization context.
        /// </summary>
        private void OnGetSalesLineItemListOperationCompleted(object arg) {
            // An unsubscribed proxy drops the line-item string and any error here.
            if ((this.GetSalesLineItemListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled accompany the raw Results array, which is how handlers learn
                // of a failure, since no exception is thrown on this path.
                this.GetSalesLineItemListCompleted(this, new GetSalesLineItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesHoldsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesHoldsList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Blocks until the service answers. A SOAP fault surfaces as a SoapException, and the
            // Specified flags decide which of page, pageSize, pos, chunkSize and
            // ignoreSystemFilters are written at all.
            object[] results = this.Invoke("GetSalesHoldsList", new object[] {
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
            // Element 0 holds the holds list as a string. A nil response yields null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesHoldsListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Supplies null userState to the full GetSalesHoldsListAsync overload.
            this.GetSalesHoldsListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetSalesHoldsListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // This operation's callback delegate is built the first time and then reused on each
            // later call.
            if ((this.GetSalesHoldsListOperationCompleted == null)) {
                this.GetSalesHoldsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesHoldsListOperationCompleted);
            }
            // InvokeAsync starts the request and returns immediately. The outcome comes back
            // through OnGetSalesHoldsListOperationCompleted.
            this.InvokeAsync("GetSalesHoldsList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetSalesHoldsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Framework callback for GetSalesHoldsListAsync, covering success, failure and
        /// cancellation alike.
        /// </summary>
        private void OnGetSalesHoldsListOperationCompleted(object arg) {
            // Without a subscriber the holds list and any error are dropped silently.
            if ((this.GetSalesHoldsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState in
                // GetSalesHoldsListCompletedEventArgs and raises the event with this proxy as
                // sender.
                this.GetSalesHoldsListCompleted(this, new GetSalesHoldsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesDocumentHoldsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesDocumentHoldsList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Same fourteen positional values as the other list calls. Only the operation name
            // differs, and it selects this method's attributes for building the message.
            object[] results = this.Invoke("GetSalesDocumentHoldsList", new object[] {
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
            // The returned string comes from element 0 and is null when the response element is
            // nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesDocumentHoldsListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Forwards with null userState, so there is no token for telling concurrent requests
            // apart.
            this.GetSalesDocumentHoldsListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetSalesDocumentHoldsListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Binds OnGetSalesDocumentHoldsListOperationCompleted on first use. Later calls reuse
            // the same delegate.
            if ((this.GetSalesDocumentHoldsListOperationCompleted == null)) {
                this.GetSalesDocumentHoldsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesDocumentHoldsListOperationCompleted);
            }
            // Array order must stay aligned with the synchronous GetSalesDocumentHoldsList
            // parameters.
            this.InvokeAsync("GetSalesDocumentHoldsList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetSalesDocumentHoldsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when GetSalesDocumentHoldsListAsync finishes, on the synchronization context
        /// captured at the start of the call.
        /// </summary>
        private void OnGetSalesDocumentHoldsListOperationCompleted(object arg) {
            // Nothing happens when no handler is attached, so any error from the call is lost.
            if ((this.GetSalesDocumentHoldsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw completion values unchanged, and the proxy itself
                // is the sender.
                this.GetSalesDocumentHoldsListCompleted(this, new GetSalesDocumentHoldsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesDocumentTypeList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesDocumentTypeList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Blocks like the other synchronous list calls and throws on faults or transport
            // errors. Null strings and a null serializableColumns array are sent as nil elements.
            object[] results = this.Invoke("GetSalesDocumentTypeList", new object[] {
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
            // Element 0 is the type list as a string, or null for a nil response.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesDocumentTypeListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Passes null userState to the full overload below.
            this.GetSalesDocumentTypeListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetSalesDocumentTypeListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The callback for this operation is created once on first use and kept for later
            // calls.
            if ((this.GetSalesDocumentTypeListOperationCompleted == null)) {
                this.GetSalesDocumentTypeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesDocumentTypeListOperationCompleted);
            }
            // The values are sent positionally in the synchronous method's order, and completion
            // is reported through the stored callback along with userState.
            this.InvokeAsync("GetSalesDocumentTypeList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetSalesDocumentTypeListOperationCompleted, userState);
        }
    }
}
