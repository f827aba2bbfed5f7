/*
 * Exposes eight remote list operations through one SOAP client proxy, each in a blocking form and
 * an event-based form. The blocking method passes its arguments, in declaration order, to the base
 * class Invoke under its own method name and returns the first result as a string. The async
 * overloads go through InvokeAsync with a per-operation callback delegate that is built once and
 * kept in a field. When the call ends, that callback wraps the outcome in operation-specific event
 * args and raises the matching Completed event if anyone is subscribed. Seven operations share one
 * paging and filtering parameter list; the sales summary call takes dates, a count and an order
 * flag instead.
 */
namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal wrapped binding: the request body is one element named after the
        /// operation, with each parameter as a child, and the first attribute argument goes out as
        /// the SOAP action. Each int or bool parameter is followed by a Specified flag marked
        /// XmlIgnore. The flag is never written itself but decides whether its partner is written,
        /// so page=2 with pageSpecified=false sends no page element at all. The string parameters
        /// have no flag, and a null one goes out as a nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSystemReportList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSystemReportList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Invoke matches this array to the parameters by position and finds the serialization
            // metadata by the name string. The name must therefore equal this method's own name,
            // and the order must equal the signature's. The Specified flags sit in the array
            // because they are parameters too. A SOAP fault or transport error surfaces here as an
            // exception, not as a return value.
            object[] results = this.Invoke("GetSystemReportList", new object[] {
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
            // results holds the return value first, followed by any out values; this operation has
            // none, so only index 0 is read. Because the return element is nullable, a nil reply
            // casts through to null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no user state. The outcome reaches only handlers subscribed to
        /// GetSystemReportListCompleted, since nothing is returned here.
        /// </summary>
        public void GetSystemReportListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // The completion for this call arrives with a null UserState, so it cannot be told
            // apart by state from other pending calls of this operation.
            this.GetSystemReportListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Returns at once while the request runs in the background. userState is never sent to the
        /// server; it is carried through and handed back as UserState in the event args. A caller
        /// with several calls in flight can use it to match each completion to its request.
        /// </summary>
        public void GetSystemReportListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The callback delegate is built on first use and reused by every later call of this
            // operation on the same proxy.
            if ((this.GetSystemReportListOperationCompleted == null)) {
                this.GetSystemReportListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSystemReportListOperationCompleted);
            }
            // InvokeAsync looks up the same method metadata as the blocking Invoke, using this
            // name. The attributed GetSystemReportList above must therefore exist with an
            // identical parameter list. When the call ends, the base class posts the callback
            // through the synchronization context captured at the start, so a call started on a UI
            // thread completes back on that thread.
            this.InvokeAsync("GetSystemReportList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetSystemReportListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished async call of this operation; arg is the completion data the
        /// base class builds.
        /// </summary>
        private void OnGetSystemReportListOperationCompleted(object arg) {
            // With no subscriber, the reply and any error are dropped without notice, so handlers
            // need to be attached before the outcome is delivered.
            if ((this.GetSystemReportListCompleted != null)) {
                // The cast holds because InvokeAsync hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The base class does not throw errors here; they arrive in Error. Cancelled is
                // set when the call was cancelled. A handler should check both before it uses the
                // result the args carry.
                this.GetSystemReportListCompleted(this, new GetSystemReportListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wire shape as GetSystemReportList; only the SOAP action and wrapper element names
        /// differ. pageSession, filter and sort pass through as opaque strings, and their content
        /// is not checked on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesDocTypeList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesDocTypeList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // This name string and the one in the async overload below must stay in step with the
            // method name, or the base class cannot find the method's metadata.
            object[] results = this.Invoke("GetSalesDocTypeList", new object[] {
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
            // A nil reply yields null, while an empty element yields an empty string, so callers
            // have to handle both outcomes.
            return ((string)(results[0]));
        }
        
        public void GetSalesDocTypeListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Forwards to the userState overload with null as the state.
            this.GetSalesDocTypeListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        public void GetSalesDocTypeListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The null check is not locked. Two threads starting this call on one proxy at the
            // same moment may each build a delegate, but both target the same handler, so either
            // one works.
            if ((this.GetSalesDocTypeListOperationCompleted == null)) {
                this.GetSalesDocTypeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesDocTypeListOperationCompleted);
            }
            // The Specified flags travel in the same array as their partners: pageSize=0 with
            // pageSizeSpecified=true writes a pageSize element of 0, while pageSizeSpecified=false
            // writes none.
            this.InvokeAsync("GetSalesDocTypeList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetSalesDocTypeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only the field that holds the completion event is consulted here, so other operations'
        /// handlers never see this result.
        /// </summary>
        private void OnGetSalesDocTypeListOperationCompleted(object arg) {
            // Subscribers are read at the moment the call finishes. A handler added after the call
            // starts, but before it completes, still receives this result.
            if ((this.GetSalesDocTypeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The new args object carries the raw Results array from the base class, in which
                // the returned string sits at index 0.
                this.GetSalesDocTypeListCompleted(this, new GetSalesDocTypeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like the operations above, serializableColumns is an array whose items are written in
        /// the arrays namespace named in XmlArrayItem. A null array goes out as a nil element, and
        /// an empty array as an empty element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetEmailList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetEmailList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Values in this array are serialized as given; no range check is made on this side,
            // so negative or zero paging numbers reach the server unchanged.
            object[] results = this.Invoke("GetEmailList", new object[] {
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
            // The reply is one string rather than typed rows. Any structure inside it is left for
            // the caller to parse.
            return ((string)(results[0]));
        }
        
        public void GetEmailListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Same as the other short overloads: null state, result only through
            // GetEmailListCompleted.
            this.GetEmailListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        public void GetEmailListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Each operation has its own delegate field. Starting GetEmailList therefore never
            // disturbs the callback used by any other operation.
            if ((this.GetEmailListOperationCompleted == null)) {
                this.GetEmailListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmailListOperationCompleted);
            }
            // Several calls may be pending on one proxy. Each call's userState is the only value
            // the completion offers for telling those calls apart.
            this.InvokeAsync("GetEmailList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetEmailListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the completion of GetEmailList to its event with operation-specific args.
        /// </summary>
        private void OnGetEmailListOperationCompleted(object arg) {
            if ((this.GetEmailListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to handlers is this proxy instance, so one handler can serve
                // several proxies and tell them apart by sender.
                this.GetEmailListCompleted(this, new GetEmailListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identical parameter contract to the list calls above. ignoreSystemFilters is sent only
        /// when ignoreSystemFiltersSpecified is true; passing true with the flag false sends
        /// nothing for it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetPhoneList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetPhoneList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The blocking call holds the calling thread until the reply or an error arrives. On a
            // UI thread, the Async overloads avoid that wait.
            object[] results = this.Invoke("GetPhoneList", new object[] {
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
            // Index 0 is the only slot read, since the operation declares no out values.
            return ((string)(results[0]));
        }
        
        public void GetPhoneListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Forwards with null state; the completion arrives with UserState null.
            this.GetPhoneListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        public void GetPhoneListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Lazy creation means the first async call of this operation on a proxy allocates the
            // delegate, and later calls reuse it.
            if ((this.GetPhoneListOperationCompleted == null)) {
                this.GetPhoneListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPhoneListOperationCompleted);
            }
            // The argument order matches the blocking GetPhoneList signature, which InvokeAsync
            // relies on to serialize by position.
            this.InvokeAsync("GetPhoneList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetPhoneListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class once GetPhoneList finishes, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnGetPhoneListOperationCompleted(object arg) {
            if ((this.GetPhoneListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged, so a handler sees exactly
                // what the base class reported.
                this.GetPhoneListCompleted(this, new GetPhoneListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same paging contract as the other list operations; the name differs only in the SOAP
        /// action, the wrapper element and the Invoke name string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetGPItemPriceList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetGPItemPriceList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // pos and chunkSize follow the same rule as page and pageSize: each is written only
            // when its Specified flag is true, and a zero value is written when the flag is set.
            object[] results = this.Invoke("GetGPItemPriceList", new object[] {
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
            // A null result here means the server sent a nil element, not that the call failed.
            // Failures throw before this line.
            return ((string)(results[0]));
        }
        
        public void GetGPItemPriceListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Short form with no state object; the outcome is visible only through
            // GetGPItemPriceListCompleted.
            this.GetGPItemPriceListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        public void GetGPItemPriceListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The shared delegate is set before InvokeAsync runs, so the base class always
            // receives a non-null callback.
            if ((this.GetGPItemPriceListOperationCompleted == null)) {
                this.GetGPItemPriceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGPItemPriceListOperationCompleted);
            }
            // The callback field is passed by value at this point. Replacing the field later does
            // not change which callback a pending call uses.
            this.InvokeAsync("GetGPItemPriceList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetGPItemPriceListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome of GetGPItemPriceList to its subscribers.
        /// </summary>
        private void OnGetGPItemPriceListOperationCompleted(object arg) {
            if ((this.GetGPItemPriceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args type is specific to this operation, so handlers for other list calls
                // cannot be attached to this event by mistake.
                this.GetGPItemPriceListCompleted(this, new GetGPItemPriceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter list and wire rules as the other list operations. The return element is
        /// nullable, and so are the three string parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCustomerClassList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCustomerClassList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The first array element lines up with pageSession, the first parameter. Inserting a
            // parameter anywhere needs the same change in the signature, in this array and in the
            // async overload.
            object[] results = this.Invoke("GetCustomerClassList", new object[] {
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
            // The cast is to string because the declared return is string. A reply of another type
            // would fail here with an InvalidCastException.
            return ((string)(results[0]));
        }
        
        public void GetCustomerClassListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Passes null state on to the full async overload.
            this.GetCustomerClassListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        public void GetCustomerClassListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Per-operation lazy delegate, as with the other calls.
            if ((this.GetCustomerClassListOperationCompleted == null)) {
                this.GetCustomerClassListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerClassListOperationCompleted);
            }
            // Runs GetCustomerClassList in the background and reports back only through the
            // completion callback.
            this.InvokeAsync("GetCustomerClassList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetCustomerClassListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCustomerClassListCompleted if any handler is attached; otherwise the result is
        /// dropped.
        /// </summary>
        private void OnGetCustomerClassListOperationCompleted(object arg) {
            if ((this.GetCustomerClassListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised on the context captured when the call started, not on a
                // network thread.
                this.GetCustomerClassListCompleted(this, new GetCustomerClassListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Last of the paging list operations; it has the same parameter layout, Specified rules
        /// and nullability as GetSystemReportList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSystemSettingList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSystemSettingList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The Invoke name must match this method exactly; the base class resolves the metadata
            // from it.
            object[] results = this.Invoke("GetSystemSettingList", new object[] {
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
            // Returns the single string reply, or null for a nil element.
            return ((string)(results[0]));
        }
        
        public void GetSystemSettingListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Delegates to the state-taking overload with null.
            this.GetSystemSettingListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        public void GetSystemSettingListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The delegate is built once per proxy for this operation and then reused.
            if ((this.GetSystemSettingListOperationCompleted == null)) {
                this.GetSystemSettingListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSystemSettingListOperationCompleted);
            }
            // The arguments are serialized in the background with the same rules as the blocking
            // call.
            this.InvokeAsync("GetSystemSettingList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetSystemSettingListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for GetSystemSettingList, invoked by the base class on the captured
        /// context.
        /// </summary>
        private void OnGetSystemSettingListOperationCompleted(object arg) {
            if ((this.GetSystemSettingListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers must check Error and Cancelled before they use the result.
                this.GetSystemSettingListCompleted(this, new GetSystemSettingListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Differs from the list calls: two nullable strings, then two dates, a count and an order
        /// flag, each value type paired with a Specified flag. DateTime cannot be null, so
        /// beginDateSpecified=false is the only way to leave a date out of the request.
        /// returnCount=10 with returnCountSpecified=true writes 10, and inDescendingOrder=true with
        /// its flag false writes nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCustomerSalesSummaryList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCustomerSalesSummaryList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string dateMeasure, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string custNum, System.DateTime beginDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool beginDateSpecified, System.DateTime endDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool endDateSpecified, int returnCount, [System.Xml.Serialization.XmlIgnoreAttribute()] bool returnCountSpecified, bool inDescendingOrder, [System.Xml.Serialization.XmlIgnoreAttribute()] bool inDescendingOrderSpecified) {
            // The array follows this method's own signature, which does not match the list
            // operations, so code copied between them needs reordering. The DateTime values are
            // written in XML date-time form by the serializer.
            object[] results = this.Invoke("GetCustomerSalesSummaryList", new object[] {
                        dateMeasure,
                        custNum,
                        beginDate,
                        beginDateSpecified,
                        endDate,
                        endDateSpecified,
                        returnCount,
                        returnCountSpecified,
                        inDescendingOrder,
                        inDescendingOrderSpecified});
            // As with the other operations, the sole return value sits at index 0 and may be null.
            return ((string)(results[0]));
        }
        
        public void GetCustomerSalesSummaryListAsync(string dateMeasure, string custNum, System.DateTime beginDate, bool beginDateSpecified, System.DateTime endDate, bool endDateSpecified, int returnCount, bool returnCountSpecified, bool inDescendingOrder, bool inDescendingOrderSpecified) {
            // Forwards the ten request values with a null state object.
            this.GetCustomerSalesSummaryListAsync(dateMeasure, custNum, beginDate, beginDateSpecified, endDate, endDateSpecified, returnCount, returnCountSpecified, inDescendingOrder, inDescendingOrderSpecified, null);
        }
        
        /// <summary>
        /// Same event-based pattern as the list operations, with this operation's own parameters
        /// passed through unchanged.
        /// </summary>
        public void GetCustomerSalesSummaryListAsync(string dateMeasure, string custNum, System.DateTime beginDate, bool beginDateSpecified, System.DateTime endDate, bool endDateSpecified, int returnCount, bool returnCountSpecified, bool inDescendingOrder, bool inDescendingOrderSpecified, object userState) {
            // Uses its own callback field, independent of the list operations' fields.
            if ((this.GetCustomerSalesSummaryListOperationCompleted == null)) {
                this.GetCustomerSalesSummaryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerSalesSummaryListOperationCompleted);
            }
            // The order here must match both the blocking GetCustomerSalesSummaryList signature
            // and the short overload above.
            this.InvokeAsync("GetCustomerSalesSummaryList", new object[] {
                        dateMeasure,
                        custNum,
                        beginDate,
                        beginDateSpecified,
                        endDate,
                        endDateSpecified,
                        returnCount,
                        returnCountSpecified,
                        inDescendingOrder,
                        inDescendingOrderSpecified}, this.GetCustomerSalesSummaryListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Final completion hook; it wraps the base class outcome for GetCustomerSalesSummaryList.
        /// </summary>
        private void OnGetCustomerSalesSummaryListOperationCompleted(object arg) {
            if ((this.GetCustomerSalesSummaryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed to the operation-specific
                // args unchanged. The event is raised only when a handler is attached.
                this.GetCustomerSalesSummaryListCompleted(this, new GetCustomerSalesSummaryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
