/*
 * Client-side SOAP calls for eight paged list queries, all sharing one argument shape: a page
 * session string, filter and sort strings, four paging integers each with a Specified flag, a
 * column-name array, and an ignoreSystemFilters flag with its own Specified flag. For most
 * operations there are three parts. A blocking method sends the arguments through Invoke and
 * returns the single response string. An async pair caches a SendOrPostCallback on first use and
 * starts InvokeAsync. A private handler wraps the library's InvokeCompletedEventArgs in an
 * operation-specific args type and raises that operation's Completed event. Argument order stays
 * the same between the sync and async paths.
 */
namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SoapAction and both namespaces here are read by Invoke to build the envelope.
        /// Literal use with Wrapped style puts the arguments as child elements inside one wrapper
        /// element, so editing these strings or the method name changes what goes on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetQuickPickItemList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetQuickPickItemList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Invoke looks up this method by the given name to read its attributes and parameter
            // metadata, so the string must match the method name exactly. The array must follow
            // declaration order, Specified flags included, because values are paired with
            // parameters by position. The call blocks and throws on a SOAP fault or transport
            // error instead of returning.
            object[] results = this.Invoke("GetQuickPickItemList", new object[] {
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
            // The response holds one nullable element, so results has a single entry. A nil
            // element arrives here as null rather than an empty string, so callers must allow for
            // null before parsing the text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState, so concurrent calls started through it
        /// cannot be told apart by state in the completion handler.
        /// </summary>
        public void GetQuickPickItemListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetQuickPickItemListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// userState is passed through untouched and returned in the completion args, letting one
        /// handler match each result to the call that started it. It is also the value handed to
        /// CancelAsync to cancel a pending call.
        /// </summary>
        public void GetQuickPickItemListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The delegate is created only on the first async call and reused afterwards, and it
            // always targets the private handler below. That handler is what turns library
            // completion into the public Completed event.
            if ((this.GetQuickPickItemListOperationCompleted == null)) {
                this.GetQuickPickItemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQuickPickItemListOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is later posted through the synchronization
            // context captured at this call, so a call started on a UI thread gets its handler and
            // event back on that thread. The argument array must keep the same order as in the
            // blocking call.
            this.InvokeAsync("GetQuickPickItemList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetQuickPickItemListOperationCompleted, userState);
        }
        
        /// <summary>
        /// This is the SendOrPostCallback target. The library passes in the
        /// InvokeCompletedEventArgs it built for this call, which carries the results array, any
        /// error, the cancelled flag and the userState.
        /// </summary>
        private void OnGetQuickPickItemListOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error, so a failed async
            // call with no handler leaves no trace.
            if ((this.GetQuickPickItemListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied in that order into the
                // operation's own args type, which is what handlers receive. After a failure or
                // cancellation Results may hold no usable value, so handlers should check Error
                // and Cancelled first.
                this.GetQuickPickItemListCompleted(this, new GetQuickPickItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the quick-pick call; only the SoapAction and the operation name differ.
        /// That name becomes the request wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetDispatchAppointmentStatusList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetDispatchAppointmentStatusList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The fourteen entries run from index 0 to 13: pageSession, filter and sort first,
            // then page/pageSpecified at 3–4, pageSize/pageSizeSpecified at 5–6, pos at 7–8,
            // chunkSize at 9–10, serializableColumns at 11, and ignoreSystemFilters with its flag
            // at 12–13.
            object[] results = this.Invoke("GetDispatchAppointmentStatusList", new object[] {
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
            // The cast takes the single returned value as a string; null comes through unchanged
            // when the response element is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the Completed event args report null UserState for
        /// calls made this way.
        /// </summary>
        public void GetDispatchAppointmentStatusListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetDispatchAppointmentStatusListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Several calls may be pending at once. Supplying a distinct userState per call is how the
        /// shared Completed handler knows which request each result belongs to.
        /// </summary>
        public void GetDispatchAppointmentStatusListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The delegate is lazily cached, so repeated async calls to this operation reuse one
            // delegate instead of building a new one each time.
            if ((this.GetDispatchAppointmentStatusListOperationCompleted == null)) {
                this.GetDispatchAppointmentStatusListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDispatchAppointmentStatusListOperationCompleted);
            }
            // The operation name and the argument order must match
            // GetDispatchAppointmentStatusList. InvokeAsync reads that method's metadata by name
            // to serialize the array positionally.
            this.InvokeAsync("GetDispatchAppointmentStatusList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetDispatchAppointmentStatusListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The library runs this once per finished call, posted to the context captured when the
        /// call began.
        /// </summary>
        private void OnGetDispatchAppointmentStatusListOperationCompleted(object arg) {
            // No subscriber means the result and any error are discarded.
            if ((this.GetDispatchAppointmentStatusListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation-specific args type receives the raw results array, and handlers
                // read the returned string through it.
                this.GetDispatchAppointmentStatusListCompleted(this, new GetDispatchAppointmentStatusListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SoapAction and namespaces must match what the service expects. Invoke copies them
        /// into the request without checking them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetDispatchAppointmentTypeList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetDispatchAppointmentTypeList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The call blocks the calling thread until the reply arrives. On a UI thread, the
            // async overloads below keep the interface responsive.
            object[] results = this.Invoke("GetDispatchAppointmentTypeList", new object[] {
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
            // Exactly one element comes back, so index 0 is the whole reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// userState defaults to null here. Calls started this way can still be cancelled as a
        /// group through the null state, but cannot be distinguished from each other.
        /// </summary>
        public void GetDispatchAppointmentTypeListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetDispatchAppointmentTypeListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Apart from the operation name, this follows the same path as the other async list calls:
        /// lazy delegate, then InvokeAsync with the same fourteen arguments.
        /// </summary>
        public void GetDispatchAppointmentTypeListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // This check runs on every call, but the delegate is built only the first time, while
            // the field is still null.
            if ((this.GetDispatchAppointmentTypeListOperationCompleted == null)) {
                this.GetDispatchAppointmentTypeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDispatchAppointmentTypeListOperationCompleted);
            }
            // The cached callback is handed to the library, which invokes it on completion whether
            // the call succeeded, failed or was cancelled.
            this.InvokeAsync("GetDispatchAppointmentTypeList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetDispatchAppointmentTypeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The incoming arg is typed as object by the SendOrPostCallback signature, so a cast to
        /// InvokeCompletedEventArgs is needed before its fields can be read.
        /// </summary>
        private void OnGetDispatchAppointmentTypeListOperationCompleted(object arg) {
            // Subscribers added after the call started still receive this completion, because the
            // check happens only when the call finishes.
            if ((this.GetDispatchAppointmentTypeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through unchanged, so handlers see the same
                // exception the blocking call would have thrown.
                this.GetDispatchAppointmentTypeListCompleted(this, new GetDispatchAppointmentTypeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The driver list uses the same wrapped literal binding. The request wrapper element takes
        /// the operation's name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetDispatchDriverList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetDispatchDriverList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Argument positions must match the parameter order above. For example, swapping pos
            // and chunkSize would silently send each value under the other's element.
            object[] results = this.Invoke("GetDispatchDriverList", new object[] {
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
            // Returns the reply text as received; null is possible when the service answers with
            // nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// A convenience overload that passes null as userState.
        /// </summary>
        public void GetDispatchDriverListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetDispatchDriverListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// The userState supplied here comes back unchanged in
        /// GetDispatchDriverListCompletedEventArgs.
        /// </summary>
        public void GetDispatchDriverListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The delegate is cached per operation, so each operation's results go to its own
            // handler and event.
            if ((this.GetDispatchDriverListOperationCompleted == null)) {
                this.GetDispatchDriverListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDispatchDriverListOperationCompleted);
            }
            // Completion comes back through the captured synchronization context rather than on a
            // raw worker thread.
            this.InvokeAsync("GetDispatchDriverList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetDispatchDriverListOperationCompleted, userState);
        }
        
        /// <summary>
        /// This bridges the library's generic completion to the typed
        /// GetDispatchDriverListCompleted event.
        /// </summary>
        private void OnGetDispatchDriverListOperationCompleted(object arg) {
            // The event is raised only when it has subscribers; otherwise the outcome is ignored.
            if ((this.GetDispatchDriverListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The new args object carries the sender as this proxy, so a handler shared by
                // several proxies can tell which one finished.
                this.GetDispatchDriverListCompleted(this, new GetDispatchDriverListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The schedule list follows the same binding pattern. Only the action string and operation
        /// name distinguish it on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetDispatchDriverScheduleList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetDispatchDriverScheduleList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The blocking call returns only after the whole response has been read and
            // deserialized into results.
            object[] results = this.Invoke("GetDispatchDriverScheduleList", new object[] {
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
            // The string is returned without further processing; any parsing is left to the
            // caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void GetDispatchDriverScheduleListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetDispatchDriverScheduleListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Returns before the request completes. Results arrive only through
        /// GetDispatchDriverScheduleListCompleted.
        /// </summary>
        public void GetDispatchDriverScheduleListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The callback is built once per proxy instance and reused for later schedule-list
            // requests.
            if ((this.GetDispatchDriverScheduleListOperationCompleted == null)) {
                this.GetDispatchDriverScheduleListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDispatchDriverScheduleListOperationCompleted);
            }
            // The array order must stay aligned with the synchronous GetDispatchDriverScheduleList
            // parameters, because InvokeAsync serializes through that method's metadata.
            this.InvokeAsync("GetDispatchDriverScheduleList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetDispatchDriverScheduleListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the library when the request ends, in any outcome.
        /// </summary>
        private void OnGetDispatchDriverScheduleListOperationCompleted(object arg) {
            // If no handler is attached, the reply is discarded.
            if ((this.GetDispatchDriverScheduleListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion fields are forwarded in constructor order into the
                // schedule-list args type.
                this.GetDispatchDriverScheduleListCompleted(this, new GetDispatchDriverScheduleListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other list calls, targeting the route list action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetDispatchRouteList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetDispatchRouteList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The element names in the request come from these parameter names, so renaming a
            // parameter changes the XML sent.
            object[] results = this.Invoke("GetDispatchRouteList", new object[] {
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
            // A single value is read from results and returned as a string, possibly null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Uses null for userState.
        /// </summary>
        public void GetDispatchRouteListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetDispatchRouteListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Supply a unique userState to cancel this specific request through CancelAsync, or to
        /// recognise it in the handler.
        /// </summary>
        public void GetDispatchRouteListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The delegate is lazily set, so the first async call pays the creation cost and later
            // ones reuse it.
            if ((this.GetDispatchRouteListOperationCompleted == null)) {
                this.GetDispatchRouteListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDispatchRouteListOperationCompleted);
            }
            // Hands the cached callback and userState to the library, which tracks the pending
            // call until it completes.
            this.InvokeAsync("GetDispatchRouteList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetDispatchRouteListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the library's completion into the route-list event.
        /// </summary>
        private void OnGetDispatchRouteListOperationCompleted(object arg) {
            // Nothing happens without a subscriber, so errors from this call go unseen unless a
            // handler is attached.
            if ((this.GetDispatchRouteListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers must check Error before reading the result, since Results may be
                // unusable after a failure.
                this.GetDispatchRouteListCompleted(this, new GetDispatchRouteListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The route stop list is bound the same way as the route list, with its own action string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetDispatchRouteStopList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetDispatchRouteStopList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // All fourteen arguments are always included in the array; whether a value is actually
            // sent depends on its Specified flag, not on its position.
            object[] results = this.Invoke("GetDispatchRouteStopList", new object[] {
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
            // Returns the raw reply string for the caller to interpret.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Calls the full overload with a null userState.
        /// </summary>
        public void GetDispatchRouteStopListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetDispatchRouteStopListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// The async form of GetDispatchRouteStopList; its results surface in the
        /// GetDispatchRouteStopListCompleted event.
        /// </summary>
        public void GetDispatchRouteStopListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The callback is created on first use and kept for later calls.
            if ((this.GetDispatchRouteStopListOperationCompleted == null)) {
                this.GetDispatchRouteStopListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDispatchRouteStopListOperationCompleted);
            }
            // The completion callback is posted back to the caller's synchronization context.
            this.InvokeAsync("GetDispatchRouteStopList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetDispatchRouteStopListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished route-stop request.
        /// </summary>
        private void OnGetDispatchRouteStopListOperationCompleted(object arg) {
            // The outcome is skipped entirely when no handler is attached.
            if ((this.GetDispatchRouteStopListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion data is wrapped in the route-stop args type before the event is
                // raised.
                this.GetDispatchRouteStopListCompleted(this, new GetDispatchRouteStopListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The vehicle list uses the same binding pattern as the preceding operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetDispatchVehicleList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetDispatchVehicleList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The name passed to Invoke must match this method so the library can find its
            // attributes and parameters.
            object[] results = this.Invoke("GetDispatchVehicleList", new object[] {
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
            // The single reply element is returned as a string and may be null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This overload supplies null as userState, and the vehicle-list completion args report
        /// that null back.
        /// </summary>
        public void GetDispatchVehicleListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetDispatchVehicleListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
    }
}
