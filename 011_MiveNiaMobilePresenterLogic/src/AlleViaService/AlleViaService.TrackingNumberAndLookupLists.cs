/*
 * Client-side SOAP proxy members that call nine remote operations over HTTP: six paged list
 * queries sharing one fourteen-argument shape, a save that sends one string and returns one, and a
 * delete and an add that return nothing. Each operation has three entry points. A blocking method
 * calls Invoke and returns the first result. A short Async overload forwards with a null user
 * state. A full Async overload lazily stores a SendOrPostCallback in a field and calls
 * InvokeAsync. When an asynchronous call ends, the matching private On...OperationCompleted
 * handler unpacks the InvokeCompletedEventArgs and raises the public ...Completed event, using
 * typed args for the five returning operations and plain AsyncCompletedEventArgs for the void
 * ones.
 */
namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesDocumentTrackingNumberList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesDocumentTrackingNumberList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Invoke writes this array into the wrapped request element by position, sends it,
            // blocks until the reply or a fault arrives, and returns the deserialized values, so
            // the array order must match the signature exactly. The Specified flags are
            // XmlIgnore'd, so they are not sent themselves; XmlSerializer uses each flag to decide
            // whether its partner is written. For example, page=2 with pageSpecified=false sends
            // no page element at all. A null serializableColumns goes out as a nil array, and each
            // entry is written in the serialization Arrays namespace.
            object[] results = this.Invoke("GetSalesDocumentTrackingNumberList", new object[] {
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
            // Element 0 holds the operation's return value. The return element is declared
            // nullable, so a nil reply arrives here as null rather than as an empty string, and
            // callers should check for null before parsing it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesDocumentTrackingNumberListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Forwards every argument unchanged with a null user state, so the reply can only be
            // told apart from other outstanding requests by order, not by the UserState of the
            // completed event.
            this.GetSalesDocumentTrackingNumberListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetSalesDocumentTrackingNumberListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The completion delegate is created once, on the first asynchronous call, and kept in
            // a field, so every later call reuses the same callback instead of allocating a new
            // delegate.
            if ((this.GetSalesDocumentTrackingNumberListOperationCompleted == null)) {
                 this.GetSalesDocumentTrackingNumberListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesDocumentTrackingNumberListOperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. When it ends,
            // the stored callback is posted through the synchronization context captured for this
            // call, with an InvokeCompletedEventArgs holding results, error, cancellation flag and
            // this userState. The argument order must match the synchronous method's parameters,
            // because the same request mapping is used.
            this.InvokeAsync("GetSalesDocumentTrackingNumberList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetSalesDocumentTrackingNumberListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs that InvokeAsync posts when the tracking-number
        /// list request finishes, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnGetSalesDocumentTrackingNumberListOperationCompleted(object arg) {
            // With no subscriber, the reply and any error are silently dropped, so handlers must
            // be attached before the Async call completes.
            if ((this.GetSalesDocumentTrackingNumberListCompleted != null)) {
                // The cast cannot fail for calls started by this class, since InvokeAsync always
                // posts this type to the stored callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed or cancelled call still raises this event with Error or Cancelled set,
                // so handlers should check those before reading the returned list string from
                // Results.
                this.GetSalesDocumentTrackingNumberListCompleted(this, new GetSalesDocumentTrackingNumberListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SalesDocumentTrackingNumber_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SalesDocumentTrackingNumber_Save([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlTrackingNum) {
            // Sends the whole tracking-number record as a single nullable string element, so a
            // null argument is transmitted as nil rather than being left out of the request.
            object[] results = this.Invoke("SalesDocumentTrackingNumber_Save", new object[] {
                        xmlTrackingNum});
            // The save reply is one string, which is null when the service returns a nil element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SalesDocumentTrackingNumber_SaveAsync(string xmlTrackingNum) {
            // Same call with a null user state; the result is delivered only through
            // SalesDocumentTrackingNumber_SaveCompleted.
            this.SalesDocumentTrackingNumber_SaveAsync(xmlTrackingNum, null);
        }
        
        /// <remarks/>
        public void SalesDocumentTrackingNumber_SaveAsync(string xmlTrackingNum, object userState) {
            // Created lazily on the first call and reused afterwards, like the other completion
            // delegates in this class.
            if ((this.SalesDocumentTrackingNumber_SaveOperationCompleted == null)) {
                 this.SalesDocumentTrackingNumber_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalesDocumentTrackingNumber_SaveOperationCompleted);
            }
            // The single-element argument array must line up with the synchronous method's one
            // parameter.
            this.InvokeAsync("SalesDocumentTrackingNumber_Save", new object[] {
                        xmlTrackingNum}, this.SalesDocumentTrackingNumber_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished asynchronous save and converts the generic completion data into
        /// the save-specific event args.
        /// </summary>
        private void OnSalesDocumentTrackingNumber_SaveOperationCompleted(object arg) {
            // No subscriber means the save outcome, including any fault, goes unobserved.
            if ((this.SalesDocumentTrackingNumber_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on so the typed args can expose the string reply. Error and
                // Cancelled travel alongside it and should be checked first.
                this.SalesDocumentTrackingNumber_SaveCompleted(this, new SalesDocumentTrackingNumber_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/DeleteSalesDocumentTrackingNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSalesDocumentTrackingNumber([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string salesDocNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string trackingNum) {
            // The returned array is ignored because the operation has no return value. A SOAP
            // fault or transport failure still surfaces as an exception from Invoke. All three
            // keys are nullable elements, so a null key is sent as nil.
            this.Invoke("DeleteSalesDocumentTrackingNumber", new object[] {
                        salesDocType,
                        salesDocNum,
                        trackingNum});
        }
        
        /// <remarks/>
        public void DeleteSalesDocumentTrackingNumberAsync(string salesDocType, string salesDocNum, string trackingNum) {
            // Forwards with a null user state; completion is reported only through
            // DeleteSalesDocumentTrackingNumberCompleted.
            this.DeleteSalesDocumentTrackingNumberAsync(salesDocType, salesDocNum, trackingNum, null);
        }
        
        /// <remarks/>
        public void DeleteSalesDocumentTrackingNumberAsync(string salesDocType, string salesDocNum, string trackingNum, object userState) {
            // Lazily builds the shared completion delegate for delete requests on the first
            // asynchronous call.
            if ((this.DeleteSalesDocumentTrackingNumberOperationCompleted == null)) {
                 this.DeleteSalesDocumentTrackingNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSalesDocumentTrackingNumberOperationCompleted);
            }
            // The three keys are passed in the same order as in the synchronous method, which the
            // request mapping depends on.
            this.InvokeAsync("DeleteSalesDocumentTrackingNumber", new object[] {
                        salesDocType,
                        salesDocNum,
                        trackingNum}, this.DeleteSalesDocumentTrackingNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an asynchronous delete and forwards only the outcome, since there
        /// is no data to return.
        /// </summary>
        private void OnDeleteSalesDocumentTrackingNumberOperationCompleted(object arg) {
            // When nothing is subscribed, a failed delete passes unnoticed, because the error is
            // never raised anywhere else.
            if ((this.DeleteSalesDocumentTrackingNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because the operation returns nothing;
                // invokeArgs.Results is not passed on, and subscribers see only Error, Cancelled
                // and UserState.
                this.DeleteSalesDocumentTrackingNumberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetProspectLookupList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetProspectLookupList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Same fourteen-argument paging request as the tracking-number list. For example,
            // pos=40 with posSpecified=true is written, while chunkSize with
            // chunkSizeSpecified=false is omitted even if it holds a value, and
            // ignoreSystemFilters is sent only when ignoreSystemFiltersSpecified is true.
            object[] results = this.Invoke("GetProspectLookupList", new object[] {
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
            // Returns the prospect lookup page as a single string, or null if the reply element is
            // nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProspectLookupListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Convenience overload passing a null user state, so overlapping prospect lookups
            // cannot be matched to their replies by state.
            this.GetProspectLookupListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetProspectLookupListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The callback field is set only when still null, so repeated lookups share one
            // delegate.
            if ((this.GetProspectLookupListOperationCompleted == null)) {
                 this.GetProspectLookupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProspectLookupListOperationCompleted);
            }
            // Starts the prospect lookup without blocking; the result comes back through
            // OnGetProspectLookupListOperationCompleted.
            this.InvokeAsync("GetProspectLookupList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetProspectLookupListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the finished prospect lookup into a GetProspectLookupListCompleted event.
        /// </summary>
        private void OnGetProspectLookupListOperationCompleted(object arg) {
            // An unsubscribed event means the lookup result and any error are discarded.
            if ((this.GetProspectLookupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is handed to the typed args. A failed call still arrives here,
                // so handlers must test Error before using the data.
                this.GetProspectLookupListCompleted(this, new GetProspectLookupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetProspectContactList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetProspectContactList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Positional argument list for the prospect contact query. Its order and the Specified
            // gating behave as in the other paged list calls.
            object[] results = this.Invoke("GetProspectContactList", new object[] {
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
            // The contact list comes back as one string from element 0, which is null for a nil
            // reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProspectContactListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Delegates with a null user state; subscribe to GetProspectContactListCompleted to
            // receive the reply.
            this.GetProspectContactListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetProspectContactListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // One completion delegate per operation, created on first use and then reused.
            if ((this.GetProspectContactListOperationCompleted == null)) {
                 this.GetProspectContactListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProspectContactListOperationCompleted);
            }
            // The userState given here is handed back unchanged in the completed event, which lets
            // callers match overlapping contact queries.
            this.InvokeAsync("GetProspectContactList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetProspectContactListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous prospect contact query.
        /// </summary>
        private void OnGetProspectContactListOperationCompleted(object arg) {
            // Skipping the raise when unsubscribed avoids a null delegate call, but also drops the
            // outcome.
            if ((this.GetProspectContactListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results, error, cancellation and user state into the contact-list event
                // args for subscribers.
                this.GetProspectContactListCompleted(this, new GetProspectContactListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetProspectContactLinkList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetProspectContactLinkList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Requests the prospect-to-contact link list using the shared paging arguments; page,
            // pageSize, pos and chunkSize are each omitted when their Specified flag is false.
            object[] results = this.Invoke("GetProspectContactLinkList", new object[] {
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
            // Cast of the single return value, which is null when the service sends nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProspectContactLinkListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Null user state variant of the link-list request.
            this.GetProspectContactLinkListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetProspectContactLinkListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Lazily created callback, kept for every later link-list request on this instance.
            if ((this.GetProspectContactLinkListOperationCompleted == null)) {
                 this.GetProspectContactLinkListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProspectContactLinkListOperationCompleted);
            }
            // The non-blocking link-list request; its completion flows to
            // OnGetProspectContactLinkListOperationCompleted.
            this.InvokeAsync("GetProspectContactLinkList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetProspectContactLinkListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion of a link-list call into the link-list event.
        /// </summary>
        private void OnGetProspectContactLinkListOperationCompleted(object arg) {
            // A missing subscriber drops the link list and any error.
            if ((this.GetProspectContactLinkListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args receive Results so handlers can read the returned string after
                // checking Error and Cancelled.
                this.GetProspectContactLinkListCompleted(this, new GetProspectContactLinkListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/AddProspectContactLink", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddProspectContactLink([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlLink) {
            // Sends one nullable string describing the link and discards the empty result array.
            // Failures still throw from Invoke, so a normal return means no fault was reported.
            this.Invoke("AddProspectContactLink", new object[] {
                        xmlLink});
        }
        
        /// <remarks/>
        public void AddProspectContactLinkAsync(string xmlLink) {
            // Forwards with a null user state; only AddProspectContactLinkCompleted reports the
            // outcome.
            this.AddProspectContactLinkAsync(xmlLink, null);
        }
        
        /// <remarks/>
        public void AddProspectContactLinkAsync(string xmlLink, object userState) {
            // The completion delegate is built once and reused, as for every other operation here.
            if ((this.AddProspectContactLinkOperationCompleted == null)) {
                 this.AddProspectContactLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddProspectContactLinkOperationCompleted);
            }
            // Single-argument array matching the synchronous signature's one parameter.
            this.InvokeAsync("AddProspectContactLink", new object[] {
                        xmlLink}, this.AddProspectContactLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the end of an asynchronous add, carrying no data because the operation returns
        /// nothing.
        /// </summary>
        private void OnAddProspectContactLinkOperationCompleted(object arg) {
            // Without a subscriber, a failed add is never surfaced to the caller.
            if ((this.AddProspectContactLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs is used as there is no return value; subscribers learn
                // only whether the add failed or was cancelled, and which userState it belonged
                // to.
                this.AddProspectContactLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOpportunityLookupList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetOpportunityLookupList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Opportunity lookup request with the same fourteen positional arguments. Leaving
            // every Specified flag false sends only the strings and the column array.
            object[] results = this.Invoke("GetOpportunityLookupList", new object[] {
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
            // The lookup page is returned as one string, null when the reply element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetOpportunityLookupListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Passes a null user state; results arrive through GetOpportunityLookupListCompleted.
            this.GetOpportunityLookupListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetOpportunityLookupListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // On the first call the callback field is empty and gets filled; later calls skip this
            // step.
            if ((this.GetOpportunityLookupListOperationCompleted == null)) {
                 this.GetOpportunityLookupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOpportunityLookupListOperationCompleted);
            }
            // Starts the opportunity lookup asynchronously, with the same argument order as the
            // blocking method.
            this.InvokeAsync("GetOpportunityLookupList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetOpportunityLookupListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler raising the opportunity lookup event.
        /// </summary>
        private void OnGetOpportunityLookupListOperationCompleted(object arg) {
            // No subscriber means the completion, including any error, is silently ignored.
            if ((this.GetOpportunityLookupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results into the typed args; handlers should check Error and Cancelled
                // before reading the lookup string.
                this.GetOpportunityLookupListCompleted(this, new GetOpportunityLookupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOpportunityContactList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetOpportunityContactList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Opportunity contact query, serialized positionally with the same Specified gating as
            // the other paged lists.
            object[] results = this.Invoke("GetOpportunityContactList", new object[] {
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
            // One string result taken from element 0, null for a nil reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetOpportunityContactListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Null user state overload of the opportunity contact query.
            this.GetOpportunityContactListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetOpportunityContactListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Creates the opportunity contact callback once and then reuses it.
            if ((this.GetOpportunityContactListOperationCompleted == null)) {
                 this.GetOpportunityContactListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOpportunityContactListOperationCompleted);
            }
            // Launches the query without blocking; the userState passed here returns in the
            // completed event.
            this.InvokeAsync("GetOpportunityContactList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetOpportunityContactListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the opportunity contact query, the last of the paged list
        /// operations.
        /// </summary>
        private void OnGetOpportunityContactListOperationCompleted(object arg) {
            // When no handler is attached, the result and any failure are dropped.
            if ((this.GetOpportunityContactListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the returned string together with error, cancellation and
                // user state, and are delivered to GetOpportunityContactListCompleted subscribers.
                this.GetOpportunityContactListCompleted(this, new GetOpportunityContactListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
