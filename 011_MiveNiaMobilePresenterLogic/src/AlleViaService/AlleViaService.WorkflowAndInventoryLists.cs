/*
 * Wraps a set of paged list queries on a remote SOAP service as client proxy methods. Each one
 * sends the same fourteen-argument shape and gets back one string: a page session, filter and sort
 * strings, page, page size, position and chunk size numbers with their Specified flags, a column
 * list and a system-filter switch. Each operation has a blocking form that goes through Invoke and
 * casts results[0] to string. Most also have an event-based form, in which a short overload passes
 * a null user state to the full overload. The full overload builds and caches a
 * SendOrPostCallback, starts InvokeAsync, and later routes completion through a private handler
 * that raises the matching Completed event.
 */
namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesDocumentIDList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesDocumentIDList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Invoke looks up this method's SOAP mapping by the name string, so the string must
            // equal the name of the method carrying the SoapDocumentMethod attribute. The array
            // must list every parameter in declared order, including the XmlIgnore flags, because
            // values are matched to parameters by position. Each Specified flag decides whether
            // its value is written: page=3 with pageSpecified=false sends no page element at all,
            // while page=0 with pageSpecified=true sends page 0.
            object[] results = this.Invoke("GetSalesDocumentIDList", new object[] {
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
            // The return value is the first and only element of the results array. The return
            // mapping allows a nil element, so callers should be ready for null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesDocumentIDListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Passes null as user state, so the completed event for this call carries no token to
            // tell it apart from other calls of the same operation.
            this.GetSalesDocumentIDListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetSalesDocumentIDListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The callback is built on first use and kept in a field of this instance, so later
            // calls reuse the same delegate.
            if ((this.GetSalesDocumentIDListOperationCompleted == null)) {
                // Points the delegate at the private handler below, which the base class posts
                // through the synchronization context captured when the call starts; in a UI app
                // the Completed event therefore runs on the starting thread.
                this.GetSalesDocumentIDListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesDocumentIDListOperationCompleted);
            }
            // Returns without waiting; the result or failure of the remote call comes back only
            // through the callback given here, together with userState.
            this.InvokeAsync("GetSalesDocumentIDList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetSalesDocumentIDListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class hands this handler an InvokeCompletedEventArgs, which the cast below
        /// relies on.
        /// </summary>
        private void OnGetSalesDocumentIDListOperationCompleted(object arg) {
            // With no subscriber attached, the outcome of the call, including any error, is
            // dropped and nothing else reports it.
            if ((this.GetSalesDocumentIDListCompleted != null)) {
                // Results holds the deserialized return array on success, Error the exception if
                // the call failed, and Cancelled whether it was stopped before finishing.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results array with error, cancel state and userState, so a
                // handler can match this completion to the call that started it.
                this.GetSalesDocumentIDListCompleted(this, new GetSalesDocumentIDListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesDocumentLockList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesDocumentLockList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // serializableColumns has no Specified flag, so it is always written in some form. For
            // example, {"Id","Name"} becomes two string items in the namespace set by
            // XmlArrayItem, and null becomes a nil element because IsNullable is true.
            object[] results = this.Invoke("GetSalesDocumentLockList", new object[] {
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
            // The string is passed through unchanged; any structure inside it is left for the
            // caller to read.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesDocumentLockListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // A caller must subscribe to GetSalesDocumentLockListCompleted before calling, since
            // that is the only event the matching handler raises.
            this.GetSalesDocumentLockListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetSalesDocumentLockListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Each operation keeps its own callback field, so a completion of one operation never
            // runs another operation's handler.
            if ((this.GetSalesDocumentLockListOperationCompleted == null)) {
                // Built only when the field is still null; after that, this line is skipped for
                // the life of the instance.
                this.GetSalesDocumentLockListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesDocumentLockListOperationCompleted);
            }
            // The operation name given to InvokeAsync must match the synchronous method's name,
            // because the base class reuses that method's SOAP mapping for the request.
            this.InvokeAsync("GetSalesDocumentLockList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetSalesDocumentLockListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished GetSalesDocumentLockList call started through the overload
        /// above.
        /// </summary>
        private void OnGetSalesDocumentLockListOperationCompleted(object arg) {
            // A handler attached after the call was started still receives it, because the event
            // is read only when the call completes.
            if ((this.GetSalesDocumentLockListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args hand on userState as given, so a non-null token passed at start
                // comes back here to identify the call.
                this.GetSalesDocumentLockListCompleted(this, new GetSalesDocumentLockListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetWorkflowSummaryList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetWorkflowSummaryList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // ignoreSystemFilters is written only when ignoreSystemFiltersSpecified is true.
            // Setting ignoreSystemFilters=true alone, with the flag false, leaves the element out,
            // and the request looks the same as if false had been passed.
            object[] results = this.Invoke("GetWorkflowSummaryList", new object[] {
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
            // The same cast as the other list calls: a nil response gives null, otherwise the
            // string as the service returned it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetWorkflowSummaryListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // The short overload just supplies null for userState; it adds no defaults for the
            // numeric values or flags.
            this.GetWorkflowSummaryListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetWorkflowSummaryListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The lazy creation keeps the delegate from being allocated on every asynchronous
            // call.
            if ((this.GetWorkflowSummaryListOperationCompleted == null)) {
                this.GetWorkflowSummaryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWorkflowSummaryListOperationCompleted);
            }
            // Argument order here must match the order used by the synchronous
            // GetWorkflowSummaryList, since both send the same parameter list.
            this.InvokeAsync("GetWorkflowSummaryList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetWorkflowSummaryListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the captured synchronization context when a GetWorkflowSummaryList call
        /// started asynchronously finishes.
        /// </summary>
        private void OnGetWorkflowSummaryListOperationCompleted(object arg) {
            // If no handler is attached at this moment, the finished call leaves no trace.
            if ((this.GetWorkflowSummaryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler should check Error and Cancelled before reading results, since Results
                // carries data only for a successful call.
                this.GetWorkflowSummaryListCompleted(this, new GetWorkflowSummaryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetWorkflowQueueList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetWorkflowQueueList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The numeric values are sent independently. For example, pos=100 with
            // posSpecified=true and chunkSize=50 with chunkSizeSpecified=false sends a pos of 100
            // and no chunkSize element.
            object[] results = this.Invoke("GetWorkflowQueueList", new object[] {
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
            // Returns null when the response element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetWorkflowQueueListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Forwards to the full overload with a null token, so no per-call state reaches the
            // GetWorkflowQueueListCompleted handler.
            this.GetWorkflowQueueListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetWorkflowQueueListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The field is checked on every call, but assigned only the first time.
            if ((this.GetWorkflowQueueListOperationCompleted == null)) {
                this.GetWorkflowQueueListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWorkflowQueueListOperationCompleted);
            }
            // Same fourteen values as the blocking call, plus the callback and the caller's
            // userState, which come back unchanged at completion.
            this.InvokeAsync("GetWorkflowQueueList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetWorkflowQueueListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base-class completion object into the typed event args for this operation.
        /// </summary>
        private void OnGetWorkflowQueueListOperationCompleted(object arg) {
            // Having no subscriber is not treated as an error; the completion is simply ignored.
            if ((this.GetWorkflowQueueListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this proxy as sender, so one handler can serve several
                // proxy instances and tell them apart.
                this.GetWorkflowQueueListCompleted(this, new GetWorkflowQueueListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetWorkflowQueueSummaryList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetWorkflowQueueSummaryList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The string parameters pageSession, filter and sort have no Specified flags. Null is
            // sent as a nil element rather than left out, while leaving out a number is controlled
            // only by its flag.
            object[] results = this.Invoke("GetWorkflowQueueSummaryList", new object[] {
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
            // Gives the caller the single string from the response, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetWorkflowQueueSummaryListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Callers that do not need to match completions to calls use this form; it is
            // identical to passing null to the next overload.
            this.GetWorkflowQueueSummaryListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetWorkflowQueueSummaryListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The first asynchronous GetWorkflowQueueSummaryList call on this instance creates the
            // callback, and every later call reuses it.
            if ((this.GetWorkflowQueueSummaryListOperationCompleted == null)) {
                this.GetWorkflowQueueSummaryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWorkflowQueueSummaryListOperationCompleted);
            }
            // Because the parameter style is wrapped, the values become child elements of one
            // request element named after the operation, in array order.
            this.InvokeAsync("GetWorkflowQueueSummaryList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetWorkflowQueueSummaryListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached only for calls started with InvokeAsync using this operation's callback.
        /// </summary>
        private void OnGetWorkflowQueueSummaryListOperationCompleted(object arg) {
            // The event is checked here rather than at start, so attaching or detaching a handler
            // while the call is in flight changes who is told.
            if ((this.GetWorkflowQueueSummaryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState in the
                // GetWorkflowQueueSummaryListCompletedEventArgs type for the event.
                this.GetWorkflowQueueSummaryListCompleted(this, new GetWorkflowQueueSummaryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetUOfMScheduleDetailList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetUOfMScheduleDetailList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The action string in the SoapDocumentMethod attribute is sent as the SOAPAction of
            // this request, and request and response elements use the declared namespace. The
            // names here must therefore match the service contract exactly.
            object[] results = this.Invoke("GetUOfMScheduleDetailList", new object[] {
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
            // No checks are made on the returned text; an empty result list and a null response
            // are both passed through as the service sent them.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUOfMScheduleDetailListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Same forwarding as the other short overloads, here for GetUOfMScheduleDetailList.
            this.GetUOfMScheduleDetailListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetUOfMScheduleDetailListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Only the field for this operation is checked and set; the other operations' callback
            // fields are untouched.
            if ((this.GetUOfMScheduleDetailListOperationCompleted == null)) {
                this.GetUOfMScheduleDetailListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUOfMScheduleDetailListOperationCompleted);
            }
            // The call starts without blocking; the result reaches the caller through
            // GetUOfMScheduleDetailListCompleted once the response is read.
            this.InvokeAsync("GetUOfMScheduleDetailList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetUOfMScheduleDetailListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for asynchronous GetUOfMScheduleDetailList calls.
        /// </summary>
        private void OnGetUOfMScheduleDetailListOperationCompleted(object arg) {
            // Skipped when nothing has subscribed, so the response is lost.
            if ((this.GetUOfMScheduleDetailListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes on the base class's raw results array; reading the string out of it is
                // left to the event args type.
                this.GetUOfMScheduleDetailListCompleted(this, new GetUOfMScheduleDetailListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetInventoryByLocList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetInventoryByLocList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // pageSize and page travel separately, each with its own flag. For example, page=2,
            // pageSize=25 with both flags true sends both values, while clearing pageSizeSpecified
            // sends page 2 with no size.
            object[] results = this.Invoke("GetInventoryByLocList", new object[] {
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
            // Hands back results[0] cast to string, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetInventoryByLocListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Null is passed as the user state, so GetInventoryByLocListCompleted sees a null
            // UserState for these calls.
            this.GetInventoryByLocListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetInventoryByLocListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The callback is cached so repeated inventory-by-location requests share one
            // delegate.
            if ((this.GetInventoryByLocListOperationCompleted == null)) {
                this.GetInventoryByLocListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryByLocListOperationCompleted);
            }
            // The parameter order matches the synchronous GetInventoryByLocList method, which the
            // base class uses to build the request.
            this.InvokeAsync("GetInventoryByLocList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetInventoryByLocListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a GetInventoryByLocList call started asynchronously finishes, on the context
        /// captured at its start.
        /// </summary>
        private void OnGetInventoryByLocListOperationCompleted(object arg) {
            // Without a subscriber, the result and any error are discarded.
            if ((this.GetInventoryByLocListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the same four values the base class reported, unchanged.
                this.GetInventoryByLocListCompleted(this, new GetInventoryByLocListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCheckBookMasterList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCheckBookMasterList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Blocks the calling thread until the checkbook master list response arrives, or until
            // the base class throws on a fault or a transport failure.
            object[] results = this.Invoke("GetCheckBookMasterList", new object[] {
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
            // The single string result, or null when the response element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCheckBookMasterListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Forwards with a null user state to the overload that takes userState, which is where
            // the callback setup and InvokeAsync call for this operation sit.
            this.GetCheckBookMasterListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
    }
}
