namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    
    
    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetProspectSourceList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetProspectSourceList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The array is matched to this method's parameters by position, including the
            // XmlIgnore'd *Specified flags, so its order must follow the signature exactly. Each
            // flag decides whether the value before it goes on the wire. With pageSpecified false,
            // no page element is written whatever page holds, so page = 0 with pageSpecified =
            // false sends no page at all, while page = 0 with pageSpecified = true sends a page of
            // 0. The same holds for pageSize, pos, chunkSize and ignoreSystemFilters. The string
            // and array parameters are nillable, so a null is sent as an explicit nil element
            // rather than left out. The items of serializableColumns are written in the
            // serialization Arrays namespace, so an empty array and a null array are two different
            // requests.
            object[] results = this.Invoke("GetProspectSourceList", new object[] {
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
            // results[0] holds the single return value. The return element is nillable, so a nil
            // reply comes back as null and the cast passes it on without failing. A SOAP fault
            // never reaches this line, because Invoke throws it as a SoapException.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetProspectSourceListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // This passes null as userState. A call started this way cannot be singled out later
            // through CancelAsync, which takes that state as its key, and its completion args
            // report a UserState of null.
            this.GetProspectSourceListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }

        /// <remarks/>
        public void GetProspectSourceListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The callback is built once and kept in the field, and every later call reuses it. It
            // is a SendOrPostCallback because the completion is posted back through the
            // synchronization context captured when InvokeAsync started the call. In an app with a
            // UI thread, that puts the Completed event on the caller's thread.
            if ((this.GetProspectSourceListOperationCompleted == null)) {
                this.GetProspectSourceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProspectSourceListOperationCompleted);
            }
            // This overload carries no serialization attributes. InvokeAsync finds the wire rules
            // by the name "GetProspectSourceList", so it uses the attributes on the synchronous
            // method. This array must therefore keep the synchronous method's parameter order,
            // flags included, or values land in the wrong elements.
            this.InvokeAsync("GetProspectSourceList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetProspectSourceListOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once for each finished asynchronous call. If no handler is attached, the
        /// result, any Error and the Cancelled state are dropped without trace. The arg is the
        /// InvokeCompletedEventArgs that InvokeAsync hands back, which the cast relies on.
        /// </summary>
        private void OnGetProspectSourceListOperationCompleted(object arg) {
            if ((this.GetProspectSourceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets Results, Error, Cancelled and UserState unchanged. Reading this
                // sender lets a handler reach the same proxy instance that started the call.
                this.GetProspectSourceListCompleted(this, new GetProspectSourceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCRMContactList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCRMContactList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // This follows the same wire rules as GetProspectSourceList. Each *Specified flag
            // gates the value before it, the array is matched to the signature by position, and
            // null strings go out as nil elements.
            object[] results = this.Invoke("GetCRMContactList", new object[] {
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
            // A nil reply element comes back as null here. A fault is thrown by Invoke before this
            // line.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetCRMContactListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // A null userState means this call cannot be targeted by CancelAsync.
            this.GetCRMContactListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }

        /// <remarks/>
        public void GetCRMContactListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The delegate is created on the first asynchronous call and reused after that, so
            // every completion is posted back through the caller's synchronization context.
            if ((this.GetCRMContactListOperationCompleted == null)) {
                this.GetCRMContactListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCRMContactListOperationCompleted);
            }
            // The wire rules come from the attributes on the synchronous GetCRMContactList through
            // this name, so the array keeps that method's parameter order.
            this.InvokeAsync("GetCRMContactList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetCRMContactListOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no handler is attached, the result and any Error are dropped.
        /// </summary>
        private void OnGetCRMContactListOperationCompleted(object arg) {
            if ((this.GetCRMContactListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCRMContactListCompleted(this, new GetCRMContactListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetInteractionList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetInteractionList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The wire rules match GetProspectSourceList. With a flag false, its value is not sent
            // at all, and the flags sit in the array right after the values they gate.
            object[] results = this.Invoke("GetInteractionList", new object[] {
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
            // This may return null when the reply element is nil.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetInteractionListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // The call runs with a null userState, so CancelAsync cannot pick it out.
            this.GetInteractionListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }

        /// <remarks/>
        public void GetInteractionListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The callback is built once and reused for every later call on this proxy.
            if ((this.GetInteractionListOperationCompleted == null)) {
                this.GetInteractionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInteractionListOperationCompleted);
            }
            // The serialization rules are looked up by this name on the synchronous
            // GetInteractionList, so the order of this array must match that signature.
            this.InvokeAsync("GetInteractionList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetInteractionListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The result and any Error are lost when no handler is attached.
        /// </summary>
        private void OnGetInteractionListOperationCompleted(object arg) {
            if ((this.GetInteractionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInteractionListCompleted(this, new GetInteractionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCustomerInteractionList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCustomerInteractionList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The wire rules match GetProspectSourceList. Only values whose *Specified flag is
            // true are written, and nillable parameters that are null go out as nil.
            object[] results = this.Invoke("GetCustomerInteractionList", new object[] {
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
            // This is null for a nil reply. A fault is thrown by Invoke before this point.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerInteractionListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // With a null userState, this call cannot be cancelled on its own through CancelAsync.
            this.GetCustomerInteractionListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetCustomerInteractionListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The delegate is reused after the first call and posts completion to the captured
            // synchronization context.
            if ((this.GetCustomerInteractionListOperationCompleted == null)) {
                this.GetCustomerInteractionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerInteractionListOperationCompleted);
            }
            // The rules come from the attributes on the synchronous GetCustomerInteractionList,
            // found by this name, so the array must keep its parameter order.
            this.InvokeAsync("GetCustomerInteractionList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetCustomerInteractionListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing reports the outcome, Error included, if no handler is attached.
        /// </summary>
        private void OnGetCustomerInteractionListOperationCompleted(object arg) {
            if ((this.GetCustomerInteractionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerInteractionListCompleted(this, new GetCustomerInteractionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCustomerInteractionLinkList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCustomerInteractionLinkList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The wire rules match GetProspectSourceList. The flags are passed positionally
            // alongside the values they gate and are never written as elements of their own.
            object[] results = this.Invoke("GetCustomerInteractionLinkList", new object[] {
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
            // A nil reply element gives null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetCustomerInteractionLinkListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // The userState is null, so CancelAsync has no key for this call.
            this.GetCustomerInteractionLinkListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }

        /// <remarks/>
        public void GetCustomerInteractionLinkListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The callback is built on the first asynchronous call and reused after that.
            if ((this.GetCustomerInteractionLinkListOperationCompleted == null)) {
                this.GetCustomerInteractionLinkListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerInteractionLinkListOperationCompleted);
            }
            // The serialization rules are taken from the synchronous
            // GetCustomerInteractionLinkList by this name, so the order here must match it.
            this.InvokeAsync("GetCustomerInteractionLinkList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetCustomerInteractionLinkListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a handler, the result and any Error are discarded.
        /// </summary>
        private void OnGetCustomerInteractionLinkListOperationCompleted(object arg) {
            if ((this.GetCustomerInteractionLinkListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerInteractionLinkListCompleted(this, new GetCustomerInteractionLinkListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetProspectInteractionList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetProspectInteractionList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The wire rules match GetProspectSourceList. A value whose flag is false is left out
            // of the request, not sent as zero or false.
            object[] results = this.Invoke("GetProspectInteractionList", new object[] {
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
            // This returns null for a nil reply element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProspectInteractionListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // A null userState leaves CancelAsync no way to target this call.
            this.GetProspectInteractionListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <remarks/>
        public void GetProspectInteractionListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The delegate is created once and then reused for every later call.
            if ((this.GetProspectInteractionListOperationCompleted == null)) {
                this.GetProspectInteractionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProspectInteractionListOperationCompleted);
            }
            // The rules are looked up by this name on the synchronous GetProspectInteractionList,
            // so this array keeps that parameter order.
            this.InvokeAsync("GetProspectInteractionList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetProspectInteractionListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The outcome, Error included, is dropped when no handler is attached.
        /// </summary>
        private void OnGetProspectInteractionListOperationCompleted(object arg) {
            if ((this.GetProspectInteractionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProspectInteractionListCompleted(this, new GetProspectInteractionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetProspectInteractionLinkList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetProspectInteractionLinkList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The wire rules match GetProspectSourceList. The positional order, including the
            // flags, has to follow this signature.
            object[] results = this.Invoke("GetProspectInteractionLinkList", new object[] {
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
            // This may be null when the reply element is nil.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetProspectInteractionLinkListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // With a null userState, CancelAsync cannot single out this call.
            this.GetProspectInteractionLinkListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }

        /// <remarks/>
        public void GetProspectInteractionLinkListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The callback is built on first use and kept for reuse.
            if ((this.GetProspectInteractionLinkListOperationCompleted == null)) {
                this.GetProspectInteractionLinkListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProspectInteractionLinkListOperationCompleted);
            }
            // The wire rules come from the synchronous GetProspectInteractionLinkList through this
            // name, so the order of this array must match it.
            this.InvokeAsync("GetProspectInteractionLinkList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetProspectInteractionLinkListOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no handler is attached, the result and any Error are lost.
        /// </summary>
        private void OnGetProspectInteractionLinkListOperationCompleted(object arg) {
            if ((this.GetProspectInteractionLinkListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProspectInteractionLinkListCompleted(this, new GetProspectInteractionLinkListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetSalesDocumentInteractionList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetSalesDocumentInteractionList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The wire rules match GetProspectSourceList. Each flag gates the value before it, and
            // null strings and a null column array are sent as nil elements.
            object[] results = this.Invoke("GetSalesDocumentInteractionList", new object[] {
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
            // A nil reply element comes back as null. A SOAP fault is thrown by Invoke as a
            // SoapException before this line.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesDocumentInteractionListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // This forwards to the overload that takes a userState, passing null, so the
            // completion args report a UserState of null.
            this.GetSalesDocumentInteractionListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
    }
}
