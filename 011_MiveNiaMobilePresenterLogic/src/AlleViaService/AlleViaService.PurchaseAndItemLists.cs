/*
 * Calls eight list operations of a SOAP service, each taking the same paging, filter, sort and
 * column arguments and returning its answer as a single string. The first seven operations each
 * come in four pieces: a blocking call through Invoke, two Async starters, and a private
 * completion handler that turns the base class's InvokeCompletedEventArgs into a typed Completed
 * event. Each operation's Async starters share one lazily created SendOrPostCallback field, which
 * InvokeAsync calls once the reply or an error arrives. The sales line search appears here only as
 * its blocking call and its short Async overload, which forwards to the overload taking a
 * userState.
 */
namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The attribute supplies the SOAP action and the request and response namespaces. Literal
        /// use with Bare parameters writes each argument as its own element directly in the body,
        /// with no wrapper element named after the method. The parameter names and their order are
        /// therefore part of what the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetPurchaseLineItemList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetPurchaseLineItemList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Invoke finds this method's SOAP description by the name string, so the string must
            // match the method's own name. It also matches the array to the parameters by
            // position, so the array must list every argument, the Specified flags included, in
            // signature order. The call blocks until the reply has been read, and a SOAP fault or
            // transport failure surfaces as an exception from Invoke.
            object[] results = this.Invoke("GetPurchaseLineItemList", new object[] {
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
            // Invoke returns the decoded response parts, and the first entry is the method's
            // return value. Because the return element is nullable, a nil reply comes back as a
            // null string, which callers must be ready for.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState. A caller that runs several of these requests at once and must
        /// match each Completed event to its request should use the overload below, whose userState
        /// comes back as UserState on the event args.
        /// </summary>
        public void GetPurchaseLineItemListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetPurchaseLineItemListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once; the answer arrives only through
        /// GetPurchaseLineItemListCompleted. A handler must be attached by the time the reply comes
        /// back, or the result is dropped.
        /// </summary>
        public void GetPurchaseLineItemListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The callback delegate is built on the first Async call and cached in this field, so
            // later calls reuse the same instance instead of allocating a new one.
            if ((this.GetPurchaseLineItemListOperationCompleted == null)) {
                this.GetPurchaseLineItemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseLineItemListOperationCompleted);
            }
            // InvokeAsync serializes the same argument array as the blocking call. When the
            // exchange ends, it calls the cached callback with an InvokeCompletedEventArgs that
            // carries Results, Error, Cancelled and the userState given here.
            this.InvokeAsync("GetPurchaseLineItemList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetPurchaseLineItemListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync reports completion. The object it receives is the
        /// InvokeCompletedEventArgs that InvokeAsync builds, and this handler re-wraps it in the
        /// operation's own event args type so subscribers get a typed event.
        /// </summary>
        private void OnGetPurchaseLineItemListOperationCompleted(object arg) {
            // With no subscriber, the reply is discarded unseen, including any error it carries.
            // The check also keeps the code from raising a null event.
            if ((this.GetPurchaseLineItemListCompleted != null)) {
                // The cast matches the object type InvokeAsync hands to its callback. Any other
                // argument would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on exactly as received.
                // Nothing here inspects Error or Cancelled, so a handler must check them itself
                // before reading the result.
                this.GetPurchaseLineItemListCompleted(this, new GetPurchaseLineItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Follows the same contract as the purchase line item list above. Only the SOAP action and
        /// the operation name differ, and the answer is again a single nullable string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetPurchaseOrderAuditList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetPurchaseOrderAuditList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The operation name given to Invoke must stay in step with the method name. The
            // fourteen arguments go in signature order, and pos and chunkSize are sent only when
            // posSpecified and chunkSizeSpecified are true, exactly as with page and pageSize.
            object[] results = this.Invoke("GetPurchaseOrderAuditList", new object[] {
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
            // The first response part is the return value. A nil reply yields null, and an error
            // never reaches this line because Invoke throws first.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Hands on to the fuller overload with a null userState. Completions of overlapping calls
        /// made through this overload therefore carry no way of telling them apart.
        /// </summary>
        public void GetPurchaseOrderAuditListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetPurchaseOrderAuditListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Starts GetPurchaseOrderAuditList without blocking, and reports back through
        /// GetPurchaseOrderAuditListCompleted.
        /// </summary>
        public void GetPurchaseOrderAuditListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Creates the audit list's completion callback once, on first use. Both Async
            // overloads of this operation then share it, since the short one always comes through
            // here.
            if ((this.GetPurchaseOrderAuditListOperationCompleted == null)) {
                this.GetPurchaseOrderAuditListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseOrderAuditListOperationCompleted);
            }
            // The userState given here travels with the pending call and comes back unchanged as
            // UserState on the completed event args.
            this.InvokeAsync("GetPurchaseOrderAuditList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetPurchaseOrderAuditListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion args into GetPurchaseOrderAuditListCompletedEventArgs and
        /// raises the event with this proxy as the sender.
        /// </summary>
        private void OnGetPurchaseOrderAuditListOperationCompleted(object arg) {
            // Without a subscriber the audit list reply is silently dropped, errors included.
            if ((this.GetPurchaseOrderAuditListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded rather than acted on. Handlers decide what a
                // failed or cancelled audit list call means.
                this.GetPurchaseOrderAuditListCompleted(this, new GetPurchaseOrderAuditListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The item master list uses the same Bare, Literal binding as the other list calls, so its
        /// body carries the fourteen parameters as separate elements. The Specified flags are left
        /// out of the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetItemMasterList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetItemMasterList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Invoke resolves the SOAP description for GetItemMasterList by this string and
            // serializes the array by position. Leaving out a Specified flag or swapping two
            // arguments would send wrong or missing elements.
            object[] results = this.Invoke("GetItemMasterList", new object[] {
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
            // The first response entry is cast to string and returned; a nil reply gives null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Uses null as userState, so a handler cannot tie a completion from this overload to a
        /// particular request through UserState.
        /// </summary>
        public void GetItemMasterListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetItemMasterListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Returns at once; the item master result arrives through GetItemMasterListCompleted once
        /// InvokeAsync calls back.
        /// </summary>
        public void GetItemMasterListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The item master callback field is filled only when still null, so the delegate is
            // created at most once per proxy in normal sequential use.
            if ((this.GetItemMasterListOperationCompleted == null)) {
                this.GetItemMasterListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemMasterListOperationCompleted);
            }
            // Same argument array as the blocking call, plus the cached callback and the caller's
            // userState for matching the reply.
            this.InvokeAsync("GetItemMasterList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetItemMasterListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the cached SendOrPostCallback when the item master call finishes,
        /// whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnGetItemMasterListOperationCompleted(object arg) {
            // A missing handler means the completion is ignored; there is no other place the
            // result is stored.
            if ((this.GetItemMasterListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState in
                // GetItemMasterListCompletedEventArgs, so subscribers receive the same four values
                // the base class produced.
                this.GetItemMasterListCompleted(this, new GetItemMasterListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The vendor items list has the same signature and binding as the other list calls; only
        /// the action name and operation name change.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetVendorItemsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetVendorItemsList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The name string is what Invoke uses to find this operation's SOAP description. The
            // array order must match the fourteen parameters, or values would be written into the
            // wrong elements.
            object[] results = this.Invoke("GetVendorItemsList", new object[] {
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
            // Returns the first decoded response part as a string, which is null when the service
            // replies with nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Short form that passes null as userState to the overload below.
        /// </summary>
        public void GetVendorItemsListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetVendorItemsListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Starts the vendor items request and returns before any reply exists. The outcome is only
        /// visible through GetVendorItemsListCompleted.
        /// </summary>
        public void GetVendorItemsListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The vendor items callback is created lazily here and reused by every later call of
            // either Async overload.
            if ((this.GetVendorItemsListOperationCompleted == null)) {
                this.GetVendorItemsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVendorItemsListOperationCompleted);
            }
            // InvokeAsync keeps userState with the pending call and returns it on completion, so
            // distinct userState values let one handler tell concurrent vendor items calls apart.
            this.InvokeAsync("GetVendorItemsList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetVendorItemsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for the vendor items call. It receives the base class's
        /// InvokeCompletedEventArgs.
        /// </summary>
        private void OnGetVendorItemsListOperationCompleted(object arg) {
            // Drops the completion when nobody is subscribed, so even an error from this call goes
            // unnoticed.
            if ((this.GetVendorItemsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetVendorItemsListCompleted with this proxy as sender, passing Error and
                // Cancelled through unchanged for the handler to check.
                this.GetVendorItemsListCompleted(this, new GetVendorItemsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The vendor list call, with the same fourteen parameters, the same Specified handling and
        /// the same nullable string result as the calls above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetVendorList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetVendorList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Invoke serializes this array positionally against the GetVendorList signature.
            // pageSession, filter and sort go out as nil elements when null.
            object[] results = this.Invoke("GetVendorList", new object[] {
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
            // The first response entry holds the return value; the cast gives null for a nil
            // reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, leaving UserState empty on the resulting completed event.
        /// </summary>
        public void GetVendorListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetVendorListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous counterpart of GetVendorList. The reply is delivered through
        /// GetVendorListCompleted rather than returned.
        /// </summary>
        public void GetVendorListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Builds the vendor list completion callback on first use and stores it for every
            // later vendor list call.
            if ((this.GetVendorListOperationCompleted == null)) {
                this.GetVendorListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVendorListOperationCompleted);
            }
            // The same argument array as the blocking call goes to InvokeAsync, together with the
            // cached callback and the caller's userState.
            this.InvokeAsync("GetVendorList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetVendorListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion for the vendor list call and forwards it as a typed event.
        /// </summary>
        private void OnGetVendorListOperationCompleted(object arg) {
            // If no handler is attached, the vendor list result and any error are discarded.
            if ((this.GetVendorListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds GetVendorListCompletedEventArgs from the four base values. A handler
                // should look at Error and Cancelled before using the result.
                this.GetVendorListCompleted(this, new GetVendorListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The customer measures list uses the same binding and parameter set. As with every call
        /// here, each int or bool element is omitted whenever its Specified flag is false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCustomerARMeasuresList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCustomerARMeasuresList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The operation name must match this method's name for Invoke to find its description.
            // Arguments are listed in signature order, with each value directly followed by its
            // Specified flag.
            object[] results = this.Invoke("GetCustomerARMeasuresList", new object[] {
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
            // A nil reply yields a null string. Service faults never reach this line because
            // Invoke throws them.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null as userState to the overload that takes one.
        /// </summary>
        public void GetCustomerARMeasuresListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetCustomerARMeasuresListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Starts the customer measures call without blocking; the result comes back through
        /// GetCustomerARMeasuresListCompleted.
        /// </summary>
        public void GetCustomerARMeasuresListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Lazily creates and caches the completion callback used by both Async overloads of
            // this call.
            if ((this.GetCustomerARMeasuresListOperationCompleted == null)) {
                this.GetCustomerARMeasuresListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerARMeasuresListOperationCompleted);
            }
            // InvokeAsync sends the fourteen arguments and later calls the cached callback with
            // the outcome and this userState.
            this.InvokeAsync("GetCustomerARMeasuresList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetCustomerARMeasuresListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base completion args for the customer measures call into its own typed event
        /// args.
        /// </summary>
        private void OnGetCustomerARMeasuresListOperationCompleted(object arg) {
            // Without a subscriber, nothing observes the outcome of the call.
            if ((this.GetCustomerARMeasuresListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState unchanged. Whether the result
                // is usable is left to the handler.
                this.GetCustomerARMeasuresListCompleted(this, new GetCustomerARMeasuresListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The purchase line search call, with the same binding and the same fourteen parameters as
        /// the list calls, returning one nullable string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetPurchaseLineSearchList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetPurchaseLineSearchList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Invoke resolves GetPurchaseLineSearchList by this name and maps the array to the
            // parameters by position. serializableColumns may be null, in which case it is sent as
            // a nil array element.
            object[] results = this.Invoke("GetPurchaseLineSearchList", new object[] {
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
            // Returns the first response part cast to string, or null when the reply is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Short overload that supplies null as userState.
        /// </summary>
        public void GetPurchaseLineSearchListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetPurchaseLineSearchListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Non-blocking purchase line search. Attach a GetPurchaseLineSearchListCompleted handler
        /// to receive the string result.
        /// </summary>
        public void GetPurchaseLineSearchListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Builds the search completion callback once and keeps it in a field shared by both
            // Async overloads.
            if ((this.GetPurchaseLineSearchListOperationCompleted == null)) {
                this.GetPurchaseLineSearchListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseLineSearchListOperationCompleted);
            }
            // Passes the argument array, the cached callback and userState to InvokeAsync, which
            // returns before the reply arrives.
            this.InvokeAsync("GetPurchaseLineSearchList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetPurchaseLineSearchListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for the purchase line search. It re-wraps the base args as
        /// GetPurchaseLineSearchListCompletedEventArgs.
        /// </summary>
        private void OnGetPurchaseLineSearchListOperationCompleted(object arg) {
            // A missing subscriber means the search result and any error are silently dropped.
            if ((this.GetPurchaseLineSearchListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with this proxy as sender. Error and Cancelled are not
                // examined here.
                this.GetPurchaseLineSearchListCompleted(this, new GetPurchaseLineSearchListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The sales line search, with the same binding, parameters and result handling as the
        /// purchase line search above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesLineSearchList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesLineSearchList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The name string ties this call to the GetSalesLineSearchList SOAP description. The
            // array must follow the signature order, Specified flags included.
            object[] results = this.Invoke("GetSalesLineSearchList", new object[] {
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
            // The first decoded response entry is the search result; a nil reply gives null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the sales line search without blocking and without a userState; the outcome is
        /// reported through the overload it calls.
        /// </summary>
        public void GetSalesLineSearchListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Forwards every argument unchanged and adds null as the userState.
            this.GetSalesLineSearchListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
    }
}
