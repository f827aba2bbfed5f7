/*
 * Calls a remote SOAP service over HTTP to fetch opportunity-related lists, each returned as a
 * single string, through the SoapHttpClientProtocol base class. Every list operation has a
 * blocking method that passes its arguments to Invoke and returns the first result. Most
 * operations also have an asynchronous pair: a short overload that passes a null user state, and a
 * full overload that lazily creates a stored SendOrPostCallback and calls InvokeAsync. When an
 * asynchronous call finishes, the base class calls the matching On...OperationCompleted handler.
 * That handler wraps the InvokeCompletedEventArgs in a typed argument and raises the matching
 * ...Completed event if anyone subscribed. All list operations take the same fourteen values in
 * the same order: paging session, filter, sort, four paging numbers each with a Specified flag, a
 * column array, and a system-filter flag with its own Specified flag.
 */
namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when an asynchronous GetOpportunityLineItemList call finishes. InvokeAsync posts
        /// this handler through the SendOrPostCallback it was given, so it runs in the
        /// synchronization context that was current when the call started. For callbacks set up
        /// through InvokeAsync, the argument is the InvokeCompletedEventArgs built by the base
        /// class.
        /// </summary>
        private void OnGetOpportunityLineItemListOperationCompleted(object arg)
		{
			// With no subscriber, the response, any error and the cancel flag are dropped without
			// notice. A caller that starts the call without subscribing never learns whether it
			// failed.
			if ((this.GetOpportunityLineItemListCompleted != null))
			{
				// Results holds the deserialized return values of the call. Error, Cancelled and
				// UserState come from the base class's AsyncCompletedEventArgs.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The four values are passed on unchanged, so UserState is the same object the
				// caller gave the async overload. This lets a caller with several calls in flight
				// match each result to its request.
				this.GetOpportunityLineItemListCompleted(this, new GetOpportunityLineItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

        /// <summary>
        /// Sends GetOpportunityStatusList and blocks the calling thread until the reply arrives or
        /// the Timeout inherited from the base class expires. The attribute sets the SOAPAction
        /// header to its first string. With Wrapped and Literal, the parameters are written as
        /// child elements of one GetOpportunityStatusList element in the request namespace. A SOAP
        /// fault surfaces as a SoapException and a transport failure as a WebException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOpportunityStatusList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetOpportunityStatusList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The first argument must equal the name of this attributed method, because Invoke
            // looks up the SOAP settings by that name. The array must list the values in the
            // method's parameter order, Specified flags included, because they are matched by
            // position.
            object[] results = this.Invoke("GetOpportunityStatusList", new object[] {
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
            // Index 0 holds the return value, and the operation has no out or ref parameters, so
            // there are no other entries. A nil response element makes this cast yield null, so
            // callers must handle a null string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call without a user state, so the completed event reports a null UserState.
        /// </summary>
        public void GetOpportunityStatusListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            // Forwarding to the full overload keeps one path for the lazy callback setup and the
            // InvokeAsync call.
            this.GetOpportunityStatusListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Returns right away while the request runs in the background, and the response is
        /// delivered only through GetOpportunityStatusListCompleted. userState travels with the
        /// call untouched and comes back in the event arguments. The base class's CancelAsync takes
        /// the same object to cancel this call.
        /// </summary>
        public void GetOpportunityStatusListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The callback delegate is created on the first asynchronous call and kept in a field,
            // so later calls reuse it instead of allocating a new one.
            if ((this.GetOpportunityStatusListOperationCompleted == null)) {
                // The delegate points at OnGetOpportunityStatusListOperationCompleted. InvokeAsync
                // hands it the InvokeCompletedEventArgs once the call has finished, failed or been
                // cancelled.
                this.GetOpportunityStatusListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOpportunityStatusListOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking
            // GetOpportunityStatusList, because InvokeAsync reads the SOAP attributes from that
            // method. Renaming it or reordering its parameters without changing this array breaks
            // the asynchronous path too.
            this.InvokeAsync("GetOpportunityStatusList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetOpportunityStatusListOperationCompleted, userState);
        }

        /// <summary>
        /// Handles the completion of GetOpportunityStatusListAsync and turns the untyped completion
        /// data into GetOpportunityStatusListCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetOpportunityStatusListOperationCompleted(object arg) {
            // Testing the event for null avoids a NullReferenceException when nobody listens; in
            // that case the returned string is discarded.
            if ((this.GetOpportunityStatusListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on whole, together with the Error and Cancelled values that
                // tell handlers whether the call succeeded.
                this.GetOpportunityStatusListCompleted(this, new GetOpportunityStatusListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches the opportunity list using the same request shape as GetOpportunityStatusList.
        /// Only the operation name and SOAPAction differ, so the paging arguments and their
        /// Specified flags mean the same here. Invoke blocks the calling thread until the reply or
        /// the timeout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOpportunityList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetOpportunityList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Same positional rule as every list call here: fourteen values, in parameter order,
            // under a name that matches this method.
            object[] results = this.Invoke("GetOpportunityList", new object[] {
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
            // The reply string is returned without parsing; interpreting it is left to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that leaves userState null. With several GetOpportunityList calls
        /// in flight, the completed handler cannot tell their results apart, so use the full
        /// overload in that case.
        /// </summary>
        public void GetOpportunityListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetOpportunityListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Starts GetOpportunityList in the background and reports through
        /// GetOpportunityListCompleted. The event is raised later by
        /// OnGetOpportunityListOperationCompleted, not by this method.
        /// </summary>
        public void GetOpportunityListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The field keeps one delegate per operation for the life of this client object. Each
            // operation has its own field and handler so that results reach the right event.
            if ((this.GetOpportunityListOperationCompleted == null)) {
                this.GetOpportunityListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOpportunityListOperationCompleted);
            }
            // Passes the stored callback and userState along with the arguments. The base class
            // keeps userState with the pending call and returns it in the completion arguments.
            this.InvokeAsync("GetOpportunityList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetOpportunityListOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the completion of a GetOpportunityList call into a GetOpportunityListCompleted
        /// event.
        /// </summary>
        private void OnGetOpportunityListOperationCompleted(object arg) {
            // With no subscriber, the result is dropped silently.
            if ((this.GetOpportunityListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this client as the sender, so a handler shared by
                // several clients can tell them apart.
                this.GetOpportunityListCompleted(this, new GetOpportunityListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests the opportunity interaction list and returns one string, like the other list
        /// calls. pageSession, filter and sort are plain strings that may be null, in which case
        /// they are sent as nil elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOpportunityInteractionList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetOpportunityInteractionList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The array mirrors the parameter list in order, with each Specified flag placed right
            // after its value.
            object[] results = this.Invoke("GetOpportunityInteractionList", new object[] {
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
            // Returns whatever string the service put in the response element, which may be null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without a user state; it delegates to the full overload with null.
        /// </summary>
        public void GetOpportunityInteractionListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetOpportunityInteractionListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Background version of GetOpportunityInteractionList. Completion comes back through
        /// OnGetOpportunityInteractionListOperationCompleted on the synchronization context that
        /// was current when this method ran.
        /// </summary>
        public void GetOpportunityInteractionListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // The delegate is built once per client, and every later call reuses the stored
            // instance.
            if ((this.GetOpportunityInteractionListOperationCompleted == null)) {
                this.GetOpportunityInteractionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOpportunityInteractionListOperationCompleted);
            }
            // The operation name must match the blocking method's name exactly, since that
            // method's attributes supply the action and namespaces for the asynchronous request.
            this.InvokeAsync("GetOpportunityInteractionList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetOpportunityInteractionListOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the base class completion into GetOpportunityInteractionListCompletedEventArgs and
        /// raises the event.
        /// </summary>
        private void OnGetOpportunityInteractionListOperationCompleted(object arg) {
            // Without subscribers, the reply, including any error, is discarded.
            if ((this.GetOpportunityInteractionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are handed through as received, so handlers
                // should check Error and Cancelled before using the results.
                this.GetOpportunityInteractionListCompleted(this, new GetOpportunityInteractionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests the opportunity prospect list with the shared fourteen-argument paging shape,
        /// blocking until the service answers.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOpportunityProspectList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetOpportunityProspectList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Positional argument list matching the parameter order of GetOpportunityProspectList.
            object[] results = this.Invoke("GetOpportunityProspectList", new object[] {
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
            // The first and only result, cast to string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut to the full asynchronous overload.
        /// </summary>
        public void GetOpportunityProspectListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetOpportunityProspectListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Starts GetOpportunityProspectList without blocking; the result is raised later through
        /// GetOpportunityProspectListCompleted.
        /// </summary>
        public void GetOpportunityProspectListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            if ((this.GetOpportunityProspectListOperationCompleted == null)) {
                this.GetOpportunityProspectListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOpportunityProspectListOperationCompleted);
            }
            // Shares the blocking method's SOAP settings through the operation name. The callback
            // field set just above routes the completion to
            // OnGetOpportunityProspectListOperationCompleted.
            this.InvokeAsync("GetOpportunityProspectList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetOpportunityProspectListOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the completion of a prospect list call into the typed event.
        /// </summary>
        private void OnGetOpportunityProspectListOperationCompleted(object arg) {
            if ((this.GetOpportunityProspectListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds a new GetOpportunityProspectListCompletedEventArgs for each completion
                // from the base class values.
                this.GetOpportunityProspectListCompleted(this, new GetOpportunityProspectListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests the opportunity customer list, with the same parameters, action pattern and
        /// blocking behaviour as the other list calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOpportunityCustomerList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetOpportunityCustomerList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Parameter values in declaration order under the operation name
            // GetOpportunityCustomerList.
            object[] results = this.Invoke("GetOpportunityCustomerList", new object[] {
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
            // Returns the string reply as is, or null when the response element was nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without a user state.
        /// </summary>
        public void GetOpportunityCustomerListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetOpportunityCustomerListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Background GetOpportunityCustomerList call that reports through
        /// GetOpportunityCustomerListCompleted. Pass a distinct userState per call to match results
        /// when several calls run at once.
        /// </summary>
        public void GetOpportunityCustomerListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            if ((this.GetOpportunityCustomerListOperationCompleted == null)) {
                this.GetOpportunityCustomerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOpportunityCustomerListOperationCompleted);
            }
            // Hands the arguments, the stored callback and userState to InvokeAsync, which returns
            // before the request completes.
            this.InvokeAsync("GetOpportunityCustomerList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetOpportunityCustomerListOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for GetOpportunityCustomerListAsync.
        /// </summary>
        private void OnGetOpportunityCustomerListOperationCompleted(object arg) {
            if ((this.GetOpportunityCustomerListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results and raises GetOpportunityCustomerListCompleted with this
                // client as sender.
                this.GetOpportunityCustomerListCompleted(this, new GetOpportunityCustomerListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests the opportunity interaction link list; only the operation name and action
        /// differ from the other list calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOpportunityInteractionLinkList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetOpportunityInteractionLinkList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Values must follow the declared parameter order.
            object[] results = this.Invoke("GetOpportunityInteractionLinkList", new object[] {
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
            // Returns the first result as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shortcut overload passing a null user state.
        /// </summary>
        public void GetOpportunityInteractionLinkListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetOpportunityInteractionLinkListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Starts GetOpportunityInteractionLinkList in the background; the response comes back
        /// through GetOpportunityInteractionLinkListCompleted.
        /// </summary>
        public void GetOpportunityInteractionLinkListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            if ((this.GetOpportunityInteractionLinkListOperationCompleted == null)) {
                this.GetOpportunityInteractionLinkListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOpportunityInteractionLinkListOperationCompleted);
            }
            // Same name and argument order as the blocking method, which supplies the SOAP
            // settings.
            this.InvokeAsync("GetOpportunityInteractionLinkList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetOpportunityInteractionLinkListOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the interaction link list.
        /// </summary>
        private void OnGetOpportunityInteractionLinkListOperationCompleted(object arg) {
            if ((this.GetOpportunityInteractionLinkListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion values on as
                // GetOpportunityInteractionLinkListCompletedEventArgs.
                this.GetOpportunityInteractionLinkListCompleted(this, new GetOpportunityInteractionLinkListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests the opportunity prospect link list in the same shape as the other calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOpportunityProspectLinkList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetOpportunityProspectLinkList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Positional arguments in declaration order.
            object[] results = this.Invoke("GetOpportunityProspectLinkList", new object[] {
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
            // Returns the reply string, which may be null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void GetOpportunityProspectLinkListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetOpportunityProspectLinkListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Background prospect link list call, reported through
        /// GetOpportunityProspectLinkListCompleted.
        /// </summary>
        public void GetOpportunityProspectLinkListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            if ((this.GetOpportunityProspectLinkListOperationCompleted == null)) {
                this.GetOpportunityProspectLinkListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOpportunityProspectLinkListOperationCompleted);
            }
            // The arguments, callback and state go to InvokeAsync, which returns at once.
            this.InvokeAsync("GetOpportunityProspectLinkList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetOpportunityProspectLinkListOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the prospect link list.
        /// </summary>
        private void OnGetOpportunityProspectLinkListOperationCompleted(object arg) {
            if ((this.GetOpportunityProspectLinkListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the results, error, cancel flag and user state exactly as
                // the base class reported them.
                this.GetOpportunityProspectLinkListCompleted(this, new GetOpportunityProspectLinkListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests the opportunity customer link list and blocks until the reply or the timeout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOpportunityCustomerLinkList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetOpportunityCustomerLinkList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Arguments in declaration order under GetOpportunityCustomerLinkList.
            object[] results = this.Invoke("GetOpportunityCustomerLinkList", new object[] {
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
            // Returns the reply string, or null for a nil response element.
            return ((string)(results[0]));
        }
    }
}
