/*
 * Sends a set of paged list queries to a remote SOAP service: sales document audits, customer AR,
 * inventory lookup, customer search, customers, customer credit cards, customer addresses and
 * customer line items. Each query takes the same fourteen paging, filtering, sorting and column
 * arguments and returns the whole list as one string. Each blocking method sends its request
 * through Invoke and casts the first result. The Async methods start the same request through
 * InvokeAsync, and an On...OperationCompleted handler later raises that query's Completed event.
 * Each async path keeps one lazily created SendOrPostCallback per query, and the name string in
 * every call must match the blocking method, because its SOAP attributes decide how the arguments
 * are written.
 */
#pragma warning disable 1591

namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion callback for GetSalesDocumentTypeList async calls; arg is the object
        /// SoapHttpClientProtocol hands to the callback it was given, and the handler turns it into
        /// the typed Completed event.
        /// </summary>
        private void OnGetSalesDocumentTypeListOperationCompleted(object arg) {
            // With no subscriber the result, any error and the cancel flag are all dropped, so a
            // failed or cancelled call leaves no trace.
            if ((this.GetSalesDocumentTypeListCompleted != null)) {
                // The cast holds because the protocol base class passes InvokeCompletedEventArgs
                // to the completion callback; any other caller passing a different object would
                // raise InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors from the remote call arrive in Error instead of being thrown to whoever
                // called the Async method, and UserState is the object that caller supplied, or
                // null.
                this.GetSalesDocumentTypeListCompleted(this, new GetSalesDocumentTypeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped: the request body is one element named after the operation,
        /// holding one child per sent parameter in declared order. Invoke finds this attribute by
        /// method name, so the async variants use it as well.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesDocumentAuditList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesDocumentAuditList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Invoke looks up this method by the name string, serializes the array by position
            // against its parameters, sends the request and blocks until the reply. A SOAP fault
            // is thrown as SoapException. For example, page = 3 with pageSpecified = false sends
            // no page element, because the XmlIgnore'd flag only tells the serializer whether to
            // emit its partner.
            object[] results = this.Invoke("GetSalesDocumentAuditList", new object[] {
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
            // The wrapped response carries a single return element, so results[0] is the entire
            // list; a nil return, allowed by IsNullable on the return attribute, comes back as
            // null, and the cast passes null through.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload for callers that do not need to match up results: the Completed
        /// args it produces carry a null UserState.
        /// </summary>
        public void GetSalesDocumentAuditListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Forwards every argument unchanged to the overload below, adding only a null
            // userState.
            this.GetSalesDocumentAuditListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// userState is returned untouched in the Completed args, so a caller with several audit
        /// requests in flight can tell which reply is which; it is also the token
        /// HttpWebClientProtocol.CancelAsync takes.
        /// </summary>
        public void GetSalesDocumentAuditListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The callback delegate is built on the first async call and then kept, so later calls
            // reuse the same instance instead of creating one each time.
            if ((this.GetSalesDocumentAuditListOperationCompleted == null)) {
                // Binding to OnGetSalesDocumentAuditListOperationCompleted is what routes the
                // finished call to GetSalesDocumentAuditListCompleted; InvokeAsync posts it
                // through the synchronization context current when the call started, so on a UI
                // thread the event runs on that thread.
                this.GetSalesDocumentAuditListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesDocumentAuditListOperationCompleted);
            }
            // Returns at once without a result. The name string and the argument order must match
            // the blocking method exactly, since InvokeAsync serializes with that method's
            // attributes and parameter list.
            this.InvokeAsync("GetSalesDocumentAuditList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetSalesDocumentAuditListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an audit-list request finishes, succeeds, fails or is cancelled alike, and
        /// relays the outcome to subscribers.
        /// </summary>
        private void OnGetSalesDocumentAuditListOperationCompleted(object arg) {
            // No subscriber means the returned string is discarded; subscribe before starting the
            // call, or the first reply can be missed.
            if ((this.GetSalesDocumentAuditListCompleted != null)) {
                // Unpacks the base class completion object, which holds the results array, the
                // error, the cancel flag and the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance, so one handler can serve several proxies and
                // still know which one replied.
                this.GetSalesDocumentAuditListCompleted(this, new GetSalesDocumentAuditListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped document/literal shape as the other lists; serializableColumns goes out as
        /// a nullable array whose string items sit in the serialization arrays namespace. Example:
        /// {"A","B"} gives an array element with two string children, while null gives one nil
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCustomerARList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCustomerARList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Blocking request; the object array order mirrors the signature one for one, so
            // inserting a parameter means changing the signature and this array together, or
            // values land in the wrong elements.
            object[] results = this.Invoke("GetCustomerARList", new object[] {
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
            // A null string is a valid outcome when the service returns nil, so callers must check
            // before parsing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts a customer AR request with no userState; results arrive only through
        /// GetCustomerARListCompleted.
        /// </summary>
        public void GetCustomerARListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Passes a null userState, so two overlapping calls through this overload cannot be
            // told apart by UserState in their Completed args.
            this.GetCustomerARListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Full async form. The Specified flags work as in the blocking call: ignoreSystemFilters =
        /// true with ignoreSystemFiltersSpecified = false sends no ignoreSystemFilters element at
        /// all.
        /// </summary>
        public void GetCustomerARListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Lazy setup shared by every AR async call on this proxy instance.
            if ((this.GetCustomerARListOperationCompleted == null)) {
                // The delegate points at the AR handler below; pairing it with another operation's
                // handler would raise the wrong Completed event.
                this.GetCustomerARListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerARListOperationCompleted);
            }
            // Fires the request and returns; the callback given here receives the completion
            // object once the reply or failure comes in.
            this.InvokeAsync("GetCustomerARList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetCustomerARListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for customer AR requests, raised once per InvokeAsync call.
        /// </summary>
        private void OnGetCustomerARListOperationCompleted(object arg) {
            // Checks for subscribers first, since raising an event with none attached would throw
            // NullReferenceException.
            if ((this.GetCustomerARListCompleted != null)) {
                // The completion object is built by the protocol base class, so its Results array
                // has the same layout as the one Invoke returns.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in GetCustomerARListCompletedEventArgs; Cancelled is true when
                // the call was stopped through CancelAsync with its userState.
                this.GetCustomerARListCompleted(this, new GetCustomerARListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Inventory lookup uses the identical parameter list; only the action name and the method
        /// name differ from the other queries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetInventoryLookupList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetInventoryLookupList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The synchronous lookup blocks the calling thread for the whole round trip, so on a
            // UI thread the Async variant keeps the interface responsive.
            object[] results = this.Invoke("GetInventoryLookupList", new object[] {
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
            // Example: if the service returns an empty string, the caller gets "", not null; null
            // comes back only for a nil return element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Short form that starts the lookup with no userState.
        /// </summary>
        public void GetInventoryLookupListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Delegates with null userState; all other arguments are passed through in the same
            // order.
            this.GetInventoryLookupListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Full form of the inventory lookup start; userState comes back in
        /// GetInventoryLookupListCompleted so the caller can match the reply to its request.
        /// </summary>
        public void GetInventoryLookupListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // First async lookup on this instance creates the delegate; every later one reuses it.
            if ((this.GetInventoryLookupListOperationCompleted == null)) {
                // Ties completions to OnGetInventoryLookupListOperationCompleted, which is the
                // only route by which lookup results reach callers of the async form.
                this.GetInventoryLookupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryLookupListOperationCompleted);
            }
            // The name must equal the blocking method's name, GetInventoryLookupList, or the base
            // class cannot find the attribute data it serializes with.
            this.InvokeAsync("GetInventoryLookupList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetInventoryLookupListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for inventory lookups, run on the synchronization context captured
        /// when the call started.
        /// </summary>
        private void OnGetInventoryLookupListOperationCompleted(object arg) {
            // Without a GetInventoryLookupListCompleted subscriber the lookup result is lost.
            if ((this.GetInventoryLookupListCompleted != null)) {
                // The cast holds for every completion the base class delivers to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results, error, cancel flag and user state on unchanged in the typed
                // args.
                this.GetInventoryLookupListCompleted(this, new GetInventoryLookupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Customer search shares the same wrapped request shape; nullable strings such as filter
        /// and sort go out as nil elements when null, not omitted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCustomerSearchList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCustomerSearchList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Example: filter = null and sort = "" send a nil filter element and an empty sort
            // element, so the two reach the service as different values.
            object[] results = this.Invoke("GetCustomerSearchList", new object[] {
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
            // One string per call holds the whole search result; the first array slot is the only
            // return value of the wrapped response.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts a search without userState; the reply arrives through
        /// GetCustomerSearchListCompleted.
        /// </summary>
        public void GetCustomerSearchListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Forwards with a null userState.
            this.GetCustomerSearchListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Full search start; page, pageSize, pos and chunkSize are each sent only when their
        /// Specified flag is true.
        /// </summary>
        public void GetCustomerSearchListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Callback creation is deferred to the first search call and cached afterwards.
            if ((this.GetCustomerSearchListOperationCompleted == null)) {
                // Wires the cached callback to the search completion handler below.
                this.GetCustomerSearchListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerSearchListOperationCompleted);
            }
            // Queues the request and returns; nothing is returned here, and all outcomes come
            // through the handler.
            this.InvokeAsync("GetCustomerSearchList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetCustomerSearchListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished customer search to its subscribers.
        /// </summary>
        private void OnGetCustomerSearchListOperationCompleted(object arg) {
            // No subscriber, no event; the outcome is not kept anywhere else.
            if ((this.GetCustomerSearchListCompleted != null)) {
                // Unpacks the protocol's completion object built for this search call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetCustomerSearchListCompleted with this proxy as sender and the caller's
                // userState.
                this.GetCustomerSearchListCompleted(this, new GetCustomerSearchListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Customer list request in the same wrapped document/literal form as the other queries on
        /// this proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCustomerList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCustomerList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Blocking send; the Specified flags decide which value-type elements appear, e.g.
            // pageSize = 50 with pageSizeSpecified = true sends 50, while false leaves the element
            // out and the service picks its own value.
            object[] results = this.Invoke("GetCustomerList", new object[] {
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
            // Returns the first and only result, which is null for a nil reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// No-userState overload for starting a customer list request.
        /// </summary>
        public void GetCustomerListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Delegates with null userState.
            this.GetCustomerListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Full async customer list start; userState links this request to the reply raised in
        /// GetCustomerListCompleted.
        /// </summary>
        public void GetCustomerListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Lazily builds the callback once per proxy instance.
            if ((this.GetCustomerListOperationCompleted == null)) {
                // Routes completion to OnGetCustomerListOperationCompleted.
                this.GetCustomerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerListOperationCompleted);
            }
            // Argument order matches GetCustomerList's parameters, which the base class uses to
            // write the request.
            this.InvokeAsync("GetCustomerList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetCustomerListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for customer list requests.
        /// </summary>
        private void OnGetCustomerListOperationCompleted(object arg) {
            // Guards against raising an event that has no subscribers.
            if ((this.GetCustomerListCompleted != null)) {
                // The completion object carries results, error, cancel flag and user state from
                // InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args wrap the same four values; subscribers should check Error and
                // Cancelled before reading the result.
                this.GetCustomerListCompleted(this, new GetCustomerListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Credit card list request, same shape and binding as the other customer lists.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCustomerCreditCardList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCustomerCreditCardList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Blocking call; a transport or fault error surfaces as an exception from Invoke, not
            // as a null return.
            object[] results = this.Invoke("GetCustomerCreditCardList", new object[] {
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
            // The whole credit card list arrives as one string in the first result slot.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts a credit card list request with no userState.
        /// </summary>
        public void GetCustomerCreditCardListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Forwards everything with a null userState.
            this.GetCustomerCreditCardListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Full form; the returned userState lets the caller match overlapping credit card requests
        /// to their replies.
        /// </summary>
        public void GetCustomerCreditCardListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Builds the completion delegate on first use only.
            if ((this.GetCustomerCreditCardListOperationCompleted == null)) {
                // Points the delegate at the credit card handler, keeping each operation's
                // completions on its own event.
                this.GetCustomerCreditCardListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerCreditCardListOperationCompleted);
            }
            // Fires and returns; the result reaches subscribers of
            // GetCustomerCreditCardListCompleted.
            this.InvokeAsync("GetCustomerCreditCardList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetCustomerCreditCardListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished credit card list request.
        /// </summary>
        private void OnGetCustomerCreditCardListOperationCompleted(object arg) {
            // Drops the outcome when nobody subscribed.
            if ((this.GetCustomerCreditCardListCompleted != null)) {
                // The base class supplies InvokeCompletedEventArgs to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event, with this proxy as sender.
                this.GetCustomerCreditCardListCompleted(this, new GetCustomerCreditCardListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Address list request; same fourteen parameters and binding as the other lists.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCustomerAddrList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCustomerAddrList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Blocking send and wait; positions in this array must line up with the method's
            // parameters.
            object[] results = this.Invoke("GetCustomerAddrList", new object[] {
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
            // Returns the address list string, or null for a nil reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts an address list request without userState.
        /// </summary>
        public void GetCustomerAddrListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Null userState is passed; the other arguments are unchanged.
            this.GetCustomerAddrListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Full async address list start carrying the caller's userState through to completion.
        /// </summary>
        public void GetCustomerAddrListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Creates the completion delegate once, on the first async address request.
            if ((this.GetCustomerAddrListOperationCompleted == null)) {
                // Ties completion to OnGetCustomerAddrListOperationCompleted.
                this.GetCustomerAddrListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerAddrListOperationCompleted);
            }
            // Queues the request; results arrive only through GetCustomerAddrListCompleted.
            this.InvokeAsync("GetCustomerAddrList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetCustomerAddrListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for address list requests.
        /// </summary>
        private void OnGetCustomerAddrListOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.GetCustomerAddrListCompleted != null)) {
                // Unpacks results, error, cancel flag and user state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed address list event.
                this.GetCustomerAddrListCompleted(this, new GetCustomerAddrListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Line item list request; same shape, with the action name selecting the remote operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCustomerLineItemList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCustomerLineItemList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Blocking call; the name string also lets Invoke find this method's attributes for
            // serialization.
            object[] results = this.Invoke("GetCustomerLineItemList", new object[] {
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
            // Returns the first result as the line item list, null on a nil reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Short async form for line items; its Completed args carry a null UserState.
        /// </summary>
        public void GetCustomerLineItemListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Forwards all arguments with a null userState to the overload that takes one.
            this.GetCustomerLineItemListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
    }
}

#pragma warning restore 1591
