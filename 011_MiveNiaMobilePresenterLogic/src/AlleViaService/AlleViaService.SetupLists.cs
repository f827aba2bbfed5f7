/*
 * Client-side SOAP calls for a family of list queries that all take the same paged-query argument
 * set (session, filter, sort, page, page size, position, chunk size, column names and a
 * system-filter switch) and get the server's answer back as one string. Most operations come as a
 * blocking method plus an event-based async pair. The blocking method packs its arguments into an
 * object array, calls Invoke and returns the first result. The short async overload forwards with
 * a null user state, and the full overload lazily builds a cached SendOrPostCallback before
 * calling InvokeAsync. A private handler then wraps the completion data in typed event args and
 * raises the matching Completed event.
 */
namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    using System.Web.Services;
    using System.Web.Services.Protocols;


    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void GetSalesLineSearchListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The callback delegate is created on the first async call and kept in the field, so
            // every later call for this operation reuses the same instance. It points at
            // OnGetSalesLineSearchListOperationCompleted, which the protocol base runs when the
            // request finishes, fails or is cancelled.
            if ((this.GetSalesLineSearchListOperationCompleted == null)) {
                this.GetSalesLineSearchListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesLineSearchListOperationCompleted);
            }
            // InvokeAsync returns at once and does the network work in the background. The
            // fourteen values are matched by position to the parameters of the SOAP method named
            // by the first argument, so the array must keep exactly this order. userState comes
            // back untouched as UserState in the completion args, and the base class's CancelAsync
            // takes that same object to stop the call.
            this.InvokeAsync("GetSalesLineSearchList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetSalesLineSearchListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The cast below assumes arg is the InvokeCompletedEventArgs that the protocol base hands
        /// to the callback given to InvokeAsync. That object carries the result array or the error,
        /// plus the cancel flag and the caller's state.
        /// </summary>
        private void OnGetSalesLineSearchListOperationCompleted(object arg) {
            // When nothing is subscribed to the event the outcome is simply dropped, and that
            // includes any error. An async call made without a handler attached therefore fails
            // silently.
            if ((this.GetSalesLineSearchListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on beside Results, so a subscriber can tell a
                // server or transport failure, or a cancelled call, apart from a real reply before
                // reading the payload.
                this.GetSalesLineSearchListCompleted(this, new GetSalesLineSearchListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetRecentItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetRecentItems([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Invoke blocks the calling thread until the response arrives. A SOAP fault returned
            // by the server is thrown here as a SoapException, and a transport failure as a
            // WebException, so callers on a UI thread will freeze for the full round trip. The
            // bool parameters marked XmlIgnore are never sent themselves. Following the
            // XmlSerializer Specified convention, each one decides whether its partner value is
            // written. For example, page=3 with pageSpecified=false leaves the page element out
            // entirely, while pageSize=25 with pageSizeSpecified=true sends 25.
            object[] results = this.Invoke("GetRecentItems", new object[] {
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
            // The response is wrapped, so the method's single return value is the first entry of
            // results. If the server answers with a nil element, the cast yields null rather than
            // an empty string, and callers must handle that.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRecentItemsAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // The state passed on is null, so a Completed handler cannot use UserState to tell
            // several outstanding GetRecentItems calls apart. Callers that run more than one at
            // once should use the overload that takes userState.
            this.GetRecentItemsAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetRecentItemsAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The delegate is cached after the first call, and later calls skip this allocation. A
            // subscriber added or removed after that still takes effect, because the handler reads
            // the event at completion time, not here.
            if ((this.GetRecentItemsOperationCompleted == null)) {
                this.GetRecentItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecentItemsOperationCompleted);
            }
            // The operation name must match the blocking GetRecentItems method. The base class
            // looks the SOAP metadata up by that name, so a renamed method without a matching
            // change to this string breaks the async call.
            this.InvokeAsync("GetRecentItems", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetRecentItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The protocol base posts this call through the asynchronous operation it created when the
        /// call started. The Completed event is therefore raised in the synchronization context of
        /// the thread that called GetRecentItemsAsync, for example a UI thread.
        /// </summary>
        private void OnGetRecentItemsOperationCompleted(object arg) {
            // The null check keeps a call made with no subscriber from throwing here. The result
            // is then discarded.
            if ((this.GetRecentItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args are built from the raw object array. The string result is read
                // from it by that args type rather than cast here.
                this.GetRecentItemsCompleted(this, new GetRecentItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSystemSecurityList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSystemSecurityList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The three strings are marked nullable, so a null pageSession, filter or sort is
            // written as a nil element instead of being left out of the request.
            // serializableColumns is handled the same way as a whole. A null array is sent as nil,
            // while an empty array is sent as an empty element with no items, and each item is
            // placed in the serialization-arrays namespace given in the attribute.
            object[] results = this.Invoke("GetSystemSecurityList", new object[] {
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
            // The result comes back as a plain string, so any structure inside it is left for the
            // caller to parse. This method does not check or transform it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSystemSecurityListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // This overload only supplies a null user state and otherwise behaves like the full
            // overload below, so changes to the call belong there.
            this.GetSystemSecurityListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetSystemSecurityListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The lazy check means the first async call for this operation sets up the delegate
            // and all later ones share it. Concurrent first calls from two threads may each assign
            // one, and both point at the same handler method.
            if ((this.GetSystemSecurityListOperationCompleted == null)) {
                this.GetSystemSecurityListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSystemSecurityListOperationCompleted);
            }
            // The argument order mirrors the blocking GetSystemSecurityList signature. Because the
            // Specified flags sit right after their values, swapping two neighbours would silently
            // send a flag as a number or a number as a flag.
            this.InvokeAsync("GetSystemSecurityList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetSystemSecurityListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished GetSystemSecurityListAsync call. It is the only path by which
        /// that call's result, error or cancel flag reaches the rest of the program.
        /// </summary>
        private void OnGetSystemSecurityListOperationCompleted(object arg) {
            // Subscribers are looked up only now, so the one that is attached when the reply
            // arrives is the one that receives it.
            if ((this.GetSystemSecurityListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // sender is this proxy instance, so a handler shared by several proxies can tell
                // which one produced the event.
                this.GetSystemSecurityListCompleted(this, new GetSystemSecurityListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetUofMList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetUofMList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // All fourteen parameters must be given even when a value is unused. Pass false in the
            // matching Specified flag to keep a number such as chunkSize out of the request;
            // otherwise its current value, 0 included, is sent. For example, chunkSize=0 with
            // chunkSizeSpecified=true sends 0, whereas chunkSizeSpecified=false omits the element.
            object[] results = this.Invoke("GetUofMList", new object[] {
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
            // A nil reply gives null here. An exception thrown inside Invoke means this line is
            // never reached and nothing is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUofMListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Forwarding keeps one code path for starting the GetUofMList request, so the array
            // order and the callback setup live only in the full overload.
            this.GetUofMListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetUofMListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The delegate field is separate for each operation. Sharing one across operations
            // would route completions to the wrong event.
            if ((this.GetUofMListOperationCompleted == null)) {
                this.GetUofMListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUofMListOperationCompleted);
            }
            // The name string selects both the SOAP action and the parameter mapping used to
            // serialize the array. It must stay identical to the blocking method name GetUofMList.
            this.InvokeAsync("GetUofMList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetUofMListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the GetUofMList request ends for any reason, including
        /// cancellation through CancelAsync with the same user state.
        /// </summary>
        private void OnGetUofMListOperationCompleted(object arg) {
            // Without a subscriber even a failed call leaves no trace, so code that needs errors
            // must subscribe before starting the call.
            if ((this.GetUofMListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values are forwarded unchanged. Results is the same array the blocking
                // call would index at 0.
                this.GetUofMListCompleted(this, new GetUofMListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetUofMScheduleList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetUofMScheduleList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The request and response element names come from the SoapDocumentMethod attribute
            // above, and Invoke serializes these values under them. The ignoreSystemFilters value
            // follows the same rule as the numbers: it is sent only when
            // ignoreSystemFiltersSpecified is true. So ignoreSystemFilters=true with the flag
            // false sends nothing for it.
            object[] results = this.Invoke("GetUofMScheduleList", new object[] {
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
            // Returns the first and only element of the wrapped reply. An empty results array is
            // not expected from a successful Invoke.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUofMScheduleListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Callers that never need to correlate completions can use this shorter form. The
            // event will carry a null UserState.
            this.GetUofMScheduleListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetUofMScheduleListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Setting up the callback before InvokeAsync is required, because the base class keeps
            // the delegate it is given and calls it later. A null delegate here would leave the
            // completion unhandled.
            if ((this.GetUofMScheduleListOperationCompleted == null)) {
                this.GetUofMScheduleListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUofMScheduleListOperationCompleted);
            }
            // Passing the cached delegate and userState together ties this request to its handler
            // and to the caller's state object for the life of the call.
            this.InvokeAsync("GetUofMScheduleList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetUofMScheduleListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of a GetUofMScheduleList call posted back by the base class. It never
        /// reads the result itself.
        /// </summary>
        private void OnGetUofMScheduleListOperationCompleted(object arg) {
            // Checking for subscribers first avoids building args that nobody would read.
            if ((this.GetUofMScheduleListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was stopped through CancelAsync. In that case
                // the subscriber should not expect a usable result.
                this.GetUofMScheduleListCompleted(this, new GetUofMScheduleListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetPaymentTermsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetPaymentTermsList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The same blocking pattern as the other list calls: it serializes the values under
            // the GetPaymentTermsList action and waits for the reply. A timeout or fault surfaces
            // as an exception from Invoke rather than a null return.
            object[] results = this.Invoke("GetPaymentTermsList", new object[] {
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
            // The string is returned as received. Null means the server sent a nil element, not
            // that the call failed.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetPaymentTermsListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Delegates to the full overload with no state object, so CancelAsync cannot single
            // out this particular call by state.
            this.GetPaymentTermsListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetPaymentTermsListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The first async GetPaymentTermsList call creates the cached delegate, and every
            // later one reuses it.
            if ((this.GetPaymentTermsListOperationCompleted == null)) {
                this.GetPaymentTermsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPaymentTermsListOperationCompleted);
            }
            // Starts the request without waiting. The completion later runs
            // OnGetPaymentTermsListOperationCompleted with this userState attached.
            this.InvokeAsync("GetPaymentTermsList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetPaymentTermsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The outcome of a GetPaymentTermsListAsync call arrives here, posted to the context that
        /// started it.
        /// </summary>
        private void OnGetPaymentTermsListOperationCompleted(object arg) {
            // No subscriber means the outcome is ignored.
            if ((this.GetPaymentTermsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The subscriber receives the raw results together with Error, Cancelled and the
                // original userState.
                this.GetPaymentTermsListCompleted(this, new GetPaymentTermsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetShippingMethodList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetShippingMethodList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Values go out in signature order under the GetShippingMethodList action. Each
            // XmlIgnore flag only controls whether the number or bool before it is written. For
            // example, pos=10 with posSpecified=true sends 10, and pos=10 with posSpecified=false
            // sends no position at all.
            object[] results = this.Invoke("GetShippingMethodList", new object[] {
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
            // A nil response becomes null through this cast. Otherwise the server's string is
            // passed through unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetShippingMethodListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Uses a null state, so the completion event's UserState will be null for calls
            // started here.
            this.GetShippingMethodListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetShippingMethodListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The delegate is built lazily so that a proxy used only for blocking calls never
            // allocates it.
            if ((this.GetShippingMethodListOperationCompleted == null)) {
                this.GetShippingMethodListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShippingMethodListOperationCompleted);
            }
            // The array must match the parameter list of the blocking GetShippingMethodList,
            // because the base class serializes it with that method's mapping.
            this.InvokeAsync("GetShippingMethodList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetShippingMethodListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished GetShippingMethodList call from the protocol base, whether it
        /// succeeded, faulted or was cancelled.
        /// </summary>
        private void OnGetShippingMethodListOperationCompleted(object arg) {
            // Completions with no subscriber attached are dropped here without any report.
            if ((this.GetShippingMethodListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base class's completion data in the operation-specific args before
                // raising the event to its subscribers.
                this.GetShippingMethodListCompleted(this, new GetShippingMethodListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetLocationList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetLocationList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Blocks until the GetLocationList reply is read. Null strings and a null column array
            // are sent as nil elements because of the IsNullable settings on those parameters.
            object[] results = this.Invoke("GetLocationList", new object[] {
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
            // The single wrapped return value is at index 0 of results.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetLocationListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Forwards with a null user state to the full overload, which does the actual work.
            this.GetLocationListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetLocationListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The shared callback for GetLocationList is made once and then reused for all later
            // async calls.
            if ((this.GetLocationListOperationCompleted == null)) {
                this.GetLocationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocationListOperationCompleted);
            }
            // userState travels with the request and is handed back unchanged in the completion
            // args, which lets overlapping calls be matched to their replies.
            this.InvokeAsync("GetLocationList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetLocationListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs in the starting context once the GetLocationList request is over.
        /// </summary>
        private void OnGetLocationListOperationCompleted(object arg) {
            // When there is no subscriber, both the result and any error are discarded.
            if ((this.GetLocationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded so a handler can check them before using
                // Results.
                this.GetLocationListCompleted(this, new GetLocationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCurrencyList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCurrencyList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Sends the paged query under the GetCurrencyList action and waits. Unset Specified
            // flags keep their numbers out of the request, and a server fault is thrown here as a
            // SoapException.
            object[] results = this.Invoke("GetCurrencyList", new object[] {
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
            // The result is the first element of the reply array. It is null if the server
            // returned a nil string.
            return ((string)(results[0]));
        }
    }
}
