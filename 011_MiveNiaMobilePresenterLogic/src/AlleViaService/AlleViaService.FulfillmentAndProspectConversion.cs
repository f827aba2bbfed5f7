/*
 * Exposes calls to a remote SOAP service: paged lists of serial numbers, item fulfillments,
 * returnable lot and serial numbers and bins; a fulfillment fetch; saving a sales document
 * together with fulfillment data; and prospect-to-customer conversion. Each operation has a
 * blocking method and a pair of Async overloads. The blocking method hands its arguments to the
 * inherited Invoke and returns the first result cast to its declared type. The Async overloads
 * start the same call through InvokeAsync and return without waiting. The first Async use of an
 * operation caches a SendOrPostCallback in a field, and that callback later raises the operation's
 * Completed event. Optional value-type arguments travel with a matching Specified flag, which
 * decides whether the value is written into the request at all.
 */
namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSerialNumsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSerialNumsList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Invoke uses this name string to find this method's SOAP attributes, so the string
            // must match the method name exactly. The array must list the parameters in
            // declaration order. Adding or reordering a parameter without doing the same here
            // breaks the request. The call blocks until the reply arrives and throws on a SOAP
            // fault or transport error.
            object[] results = this.Invoke("GetSerialNumsList", new object[] {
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
            // results[0] holds the deserialized return element. Because the return is marked
            // nullable, a nil reply comes back as null here, so callers must handle a null string
            // as well as an empty one.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSerialNumsListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // This overload passes null as user state, so the call carries no token that a
            // Completed handler could use to tell it apart from other pending GetSerialNumsList
            // calls.
            this.GetSerialNumsListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetSerialNumsListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The callback is built only on the first Async call to this operation. Later calls
            // reuse the cached delegate, so every pending GetSerialNumsList call completes through
            // the same handler method.
            if ((this.GetSerialNumsListOperationCompleted == null)) {
                this.GetSerialNumsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSerialNumsListOperationCompleted);
            }
            // Returns at once. The result, error or cancellation arrives later through the cached
            // callback, posted to the synchronization context that was current when this call
            // started. For example, a call started on a UI thread completes on that UI thread.
            this.InvokeAsync("GetSerialNumsList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetSerialNumsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous GetSerialNumsList call ends. arg is the
        /// InvokeCompletedEventArgs that InvokeAsync builds, which is why the cast below is needed
        /// to reach Results, Error, Cancelled and UserState.
        /// </summary>
        private void OnGetSerialNumsListOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped, including any error. Callers must attach
            // to GetSerialNumsListCompleted before the reply can arrive.
            if ((this.GetSerialNumsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Failures are not thrown on this path. They reach the handler only through the
                // Error property, so a handler should check Error and Cancelled before it reads
                // the result.
                this.GetSerialNumsListCompleted(this, new GetSerialNumsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetItemFulfillment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetItemFulfillment([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Sends the same fourteen-value shape as GetSerialNumsList under a different operation
            // name. Each Specified flag controls its partner value: page, pageSize, pos and
            // chunkSize are written only when their flag is true. For example, pageSize 50 with
            // pageSizeSpecified false sends no pageSize element at all, and the service receives
            // none.
            object[] results = this.Invoke("GetItemFulfillment", new object[] {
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
            // The reply's first element is cast to string. A nil reply yields null rather than an
            // empty string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetItemFulfillmentAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Delegates to the full overload with a null user state. Results still arrive through
            // GetItemFulfillmentCompleted, not as a return value.
            this.GetItemFulfillmentAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetItemFulfillmentAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Caches this operation's own callback, separate from the other operations' callbacks,
            // so completions of different operations never reach each other's events.
            if ((this.GetItemFulfillmentOperationCompleted == null)) {
                this.GetItemFulfillmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemFulfillmentOperationCompleted);
            }
            // Starts the request without blocking. A null pageSession, filter or sort is sent as a
            // nil element because those parameters are marked nullable; it is not left out.
            this.InvokeAsync("GetItemFulfillment", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetItemFulfillmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on the captured synchronization context once the GetItemFulfillment reply, fault
        /// or cancellation is known.
        /// </summary>
        private void OnGetItemFulfillmentOperationCompleted(object arg) {
            if ((this.GetItemFulfillmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw Results array, Error, Cancelled flag and caller's user state in
                // the operation's own event-args type before raising the event.
                this.GetItemFulfillmentCompleted(this, new GetItemFulfillmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetReturnableLotNumsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetReturnableLotNumsList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The serializableColumns array is written with its items in the serialization Arrays
            // namespace. A null array goes out as a nil element, while an empty array goes out as
            // an empty element with no items, so the two are distinct on the wire.
            object[] results = this.Invoke("GetReturnableLotNumsList", new object[] {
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
            // As with the other list calls, the result comes back as a single string. Null is
            // possible when the reply element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetReturnableLotNumsListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Convenience overload. Omitting userState means the Completed handler sees UserState
            // as null.
            this.GetReturnableLotNumsListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetReturnableLotNumsListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The null check keeps one delegate per operation for the life of this proxy instance,
            // instead of allocating one per call.
            if ((this.GetReturnableLotNumsListOperationCompleted == null)) {
                this.GetReturnableLotNumsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReturnableLotNumsListOperationCompleted);
            }
            // ignoreSystemFilters is written only when ignoreSystemFiltersSpecified is true. For
            // example, ignoreSystemFilters true with the flag false sends nothing, so the true
            // value never reaches the service.
            this.InvokeAsync("GetReturnableLotNumsList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetReturnableLotNumsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the generic completion data from InvokeAsync to the typed
        /// GetReturnableLotNumsListCompleted event.
        /// </summary>
        private void OnGetReturnableLotNumsListOperationCompleted(object arg) {
            if ((this.GetReturnableLotNumsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this proxy as sender, so one handler attached to
                // several proxies can tell which instance finished.
                this.GetReturnableLotNumsListCompleted(this, new GetReturnableLotNumsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetReturnableSerialNumsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetReturnableSerialNumsList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Same parameter layout as the other paged list calls. Callers usually set each value
            // together with its Specified flag. Passing the value alone, with the flag left false,
            // silently drops it from the request.
            object[] results = this.Invoke("GetReturnableSerialNumsList", new object[] {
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
            // Returns whatever string the service put in the first result slot, possibly null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetReturnableSerialNumsListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Passes null as user state, leaving nothing in the completion to match against when
            // several GetReturnableSerialNumsList calls are pending at once.
            this.GetReturnableSerialNumsListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetReturnableSerialNumsListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Lazily creates and stores the completion delegate. It must exist before InvokeAsync
            // is called, because InvokeAsync posts to it when the call ends.
            if ((this.GetReturnableSerialNumsListOperationCompleted == null)) {
                this.GetReturnableSerialNumsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReturnableSerialNumsListOperationCompleted);
            }
            // Non-blocking. Any fault shows up later as the Error of the completion event rather
            // than as an exception here.
            this.InvokeAsync("GetReturnableSerialNumsList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetReturnableSerialNumsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the asynchronous GetReturnableSerialNumsList call has finished, successfully
        /// or not.
        /// </summary>
        private void OnGetReturnableSerialNumsListOperationCompleted(object arg) {
            if ((this.GetReturnableSerialNumsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through whole. A failed or cancelled call still raises the
                // event, with Error or Cancelled set.
                this.GetReturnableSerialNumsListCompleted(this, new GetReturnableSerialNumsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetBinsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetBinsList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Sends the paged-list request for GetBinsList. The four paging-related integers and
            // their flags are interleaved in the array exactly as in the signature: value first,
            // then its flag.
            object[] results = this.Invoke("GetBinsList", new object[] {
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
            // Casts the first reply element to string. A nil element yields null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetBinsListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Forwards to the user-state overload with null. Completion is reported only through
            // GetBinsListCompleted.
            this.GetBinsListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetBinsListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // A cached delegate is reused here, so repeated GetBinsListAsync calls add no new
            // callback objects after the first.
            if ((this.GetBinsListOperationCompleted == null)) {
                this.GetBinsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBinsListOperationCompleted);
            }
            // The request goes out in the background. The caller's thread continues immediately,
            // and the outcome comes back through the callback.
            this.InvokeAsync("GetBinsList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetBinsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetBinsList. It does nothing unless GetBinsListCompleted has at
        /// least one subscriber.
        /// </summary>
        private void OnGetBinsListOperationCompleted(object arg) {
            if ((this.GetBinsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState come straight from the completed call. Results
                // carries the reply values when the call succeeded.
                this.GetBinsListCompleted(this, new GetBinsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetFulfillments", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetFulfillments([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns) {
            // Unlike the paged list calls, this one sends only a filter and the column list, with
            // no paging values or Specified flags. A null filter is sent as a nil element.
            object[] results = this.Invoke("GetFulfillments", new object[] {
                        filter,
                        serializableColumns});
            // The single string result is taken from results[0] and may be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFulfillmentsAsync(string filter, string[] serializableColumns) {
            // Null user state. Handlers of GetFulfillmentsCompleted will see UserState as null for
            // calls started this way.
            this.GetFulfillmentsAsync(filter, serializableColumns, null);
        }
        
        /// <remarks/>
        public void GetFulfillmentsAsync(string filter, string[] serializableColumns, object userState) {
            // The first asynchronous GetFulfillments call creates the stored callback, and every
            // later call reuses it.
            if ((this.GetFulfillmentsOperationCompleted == null)) {
                this.GetFulfillmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFulfillmentsOperationCompleted);
            }
            // Only two values are packed, matching the two-parameter signature. Invoke and
            // InvokeAsync read them by position.
            this.InvokeAsync("GetFulfillments", new object[] {
                        filter,
                        serializableColumns}, this.GetFulfillmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the background GetFulfillments request ends.
        /// </summary>
        private void OnGetFulfillmentsOperationCompleted(object arg) {
            if ((this.GetFulfillmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Translates the generic completion data into GetFulfillmentsCompletedEventArgs
                // and raises the event on the captured context.
                this.GetFulfillmentsCompleted(this, new GetFulfillmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SalesDocument_SaveAndFulfill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SalesDocumentSaveTransferResponseDTO SalesDocument_SaveAndFulfill([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Xml_Sales_Document, bool online, [System.Xml.Serialization.XmlIgnoreAttribute()] bool onlineSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfUserfieldValueDTO", Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO", NestingLevel=1)] UserfieldValueDTO[][] lineItemUDFs, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] UserfieldValueDTO[] salesDocUDFs, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Xml_Fulfillments) {
            // lineItemUDFs is a jagged array. Each outer item is written as an
            // ArrayOfUserfieldValueDTO element, and its inner items are written at nesting level
            // one. For example, two lines holding three and zero values give two such elements,
            // the first with three children and the second empty. online is sent only when
            // onlineSpecified is true.
            object[] results = this.Invoke("SalesDocument_SaveAndFulfill", new object[] {
                        Xml_Sales_Document,
                        online,
                        onlineSpecified,
                        lineItemUDFs,
                        salesDocUDFs,
                        Xml_Fulfillments});
            // The reply is deserialized into a SalesDocumentSaveTransferResponseDTO, not a string.
            // A nil reply element gives null, so callers must check before reading its members.
            return ((SalesDocumentSaveTransferResponseDTO)(results[0]));
        }
        
        /// <remarks/>
        public void SalesDocument_SaveAndFulfillAsync(string Xml_Sales_Document, bool online, bool onlineSpecified, UserfieldValueDTO[][] lineItemUDFs, UserfieldValueDTO[] salesDocUDFs, string Xml_Fulfillments) {
            // Forwards with a null user state. Because the save result arrives only in
            // SalesDocument_SaveAndFulfillCompleted, callers must subscribe to that event to see
            // it.
            this.SalesDocument_SaveAndFulfillAsync(Xml_Sales_Document, online, onlineSpecified, lineItemUDFs, salesDocUDFs, Xml_Fulfillments, null);
        }
        
        /// <remarks/>
        public void SalesDocument_SaveAndFulfillAsync(string Xml_Sales_Document, bool online, bool onlineSpecified, UserfieldValueDTO[][] lineItemUDFs, UserfieldValueDTO[] salesDocUDFs, string Xml_Fulfillments, object userState) {
            // Stores the completion callback on first use. Without it, InvokeAsync would have
            // nothing to post the finished call to.
            if ((this.SalesDocument_SaveAndFulfillOperationCompleted == null)) {
                this.SalesDocument_SaveAndFulfillOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalesDocument_SaveAndFulfillOperationCompleted);
            }
            // The six values follow the signature order, including the online flag pair, and go
            // out without blocking the caller.
            this.InvokeAsync("SalesDocument_SaveAndFulfill", new object[] {
                        Xml_Sales_Document,
                        online,
                        onlineSpecified,
                        lineItemUDFs,
                        salesDocUDFs,
                        Xml_Fulfillments}, this.SalesDocument_SaveAndFulfillOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous save-and-fulfill request completes, fails or is cancelled.
        /// </summary>
        private void OnSalesDocument_SaveAndFulfillOperationCompleted(object arg) {
            if ((this.SalesDocument_SaveAndFulfillCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw Results array, from which the response
                // object is read. On failure, Error is set instead.
                this.SalesDocument_SaveAndFulfillCompleted(this, new SalesDocument_SaveAndFulfillCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/ConvertProspectToCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ConvertProspectToCustomer([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerXml, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string prospectXml) {
            // Sends two XML strings, customerXml and prospectXml. Either may be null and is then
            // written as a nil element rather than omitted.
            object[] results = this.Invoke("ConvertProspectToCustomer", new object[] {
                        customerXml,
                        prospectXml});
            // Returns the service's string reply, which may be null when the reply element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ConvertProspectToCustomerAsync(string customerXml, string prospectXml) {
            // Null user state. The outcome is delivered only through
            // ConvertProspectToCustomerCompleted.
            this.ConvertProspectToCustomerAsync(customerXml, prospectXml, null);
        }
        
        /// <remarks/>
        public void ConvertProspectToCustomerAsync(string customerXml, string prospectXml, object userState) {
            // The delegate is created once per proxy instance and reused by every later conversion
            // call.
            if ((this.ConvertProspectToCustomerOperationCompleted == null)) {
                this.ConvertProspectToCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConvertProspectToCustomerOperationCompleted);
            }
            // Starts the conversion request in the background. Faults surface later in the event's
            // Error property.
            this.InvokeAsync("ConvertProspectToCustomer", new object[] {
                        customerXml,
                        prospectXml}, this.ConvertProspectToCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous prospect conversion.
        /// </summary>
        private void OnConvertProspectToCustomerOperationCompleted(object arg) {
            if ((this.ConvertProspectToCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ConvertProspectToCustomerCompleted with this proxy as sender and the
                // call's results, error, cancellation flag and user state.
                this.ConvertProspectToCustomerCompleted(this, new ConvertProspectToCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/CompleteOfflineProspectConversion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CompleteOfflineProspectConversion(int prospectId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool prospectIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNum, bool didCopyProspectUdfsOffline, [System.Xml.Serialization.XmlIgnoreAttribute()] bool didCopyProspectUdfsOfflineSpecified) {
            // The operation returns nothing, so Invoke's result array is discarded. The call still
            // blocks and still throws on a fault. prospectId and didCopyProspectUdfsOffline are
            // sent only when their flags are true. For example, prospectId 42 with
            // prospectIdSpecified false sends no id at all.
            this.Invoke("CompleteOfflineProspectConversion", new object[] {
                        prospectId,
                        prospectIdSpecified,
                        customerNum,
                        didCopyProspectUdfsOffline,
                        didCopyProspectUdfsOfflineSpecified});
        }
        
        /// <remarks/>
        public void CompleteOfflineProspectConversionAsync(int prospectId, bool prospectIdSpecified, string customerNum, bool didCopyProspectUdfsOffline, bool didCopyProspectUdfsOfflineSpecified) {
            // Forwards with a null user state. The only signal of completion is
            // CompleteOfflineProspectConversionCompleted.
            this.CompleteOfflineProspectConversionAsync(prospectId, prospectIdSpecified, customerNum, didCopyProspectUdfsOffline, didCopyProspectUdfsOfflineSpecified, null);
        }
        
        /// <remarks/>
        public void CompleteOfflineProspectConversionAsync(int prospectId, bool prospectIdSpecified, string customerNum, bool didCopyProspectUdfsOffline, bool didCopyProspectUdfsOfflineSpecified, object userState) {
            // Caches the completion delegate on first use, as the other operations do.
            if ((this.CompleteOfflineProspectConversionOperationCompleted == null)) {
                this.CompleteOfflineProspectConversionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteOfflineProspectConversionOperationCompleted);
            }
            // Packs the five values in signature order and returns immediately. The request runs
            // in the background.
            this.InvokeAsync("CompleteOfflineProspectConversion", new object[] {
                        prospectId,
                        prospectIdSpecified,
                        customerNum,
                        didCopyProspectUdfsOffline,
                        didCopyProspectUdfsOfflineSpecified}, this.CompleteOfflineProspectConversionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous offline conversion call ends.
        /// </summary>
        private void OnCompleteOfflineProspectConversionOperationCompleted(object arg) {
            if ((this.CompleteOfflineProspectConversionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation has no return value, the plain AsyncCompletedEventArgs is
                // raised with only Error, Cancelled and UserState, and the Results array is not
                // used.
                this.CompleteOfflineProspectConversionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
