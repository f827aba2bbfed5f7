/*
 * Client-side SOAP proxy calls for offline document numbering, CRM contact and kit component
 * paging, finishing an offline SQLite database request, prospect saving, quote transfer,
 * quick-report user-field lookups, and item-master user-field and image saves. Every operation
 * follows one pattern. A blocking method packs its arguments into an object array in parameter
 * order, hands it with the operation name to the base class Invoke, and casts the returned array.
 * A pair of Async overloads starts the same request through InvokeAsync. A private handler then
 * turns the base class's InvokeCompletedEventArgs into a typed Completed event. Each operation's
 * callback delegate is created on first async use and kept on the instance, and async outcomes
 * reach callers only through the matching Completed event.
 */
namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Receives the completion of an item-master unit-of-measure list request that named this
        /// method as its callback. The base class passes an InvokeCompletedEventArgs boxed as
        /// object, so the cast is expected to hold. When no handler is subscribed, the outcome is
        /// dropped without a trace, including any error.
        /// </summary>
        private void OnGetUofMByItemMasterListOperationCompleted(object arg) {
            if ((this.GetUofMByItemMasterListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs _args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args
                // unchanged, so a handler should check Error and Cancelled before it touches the
                // result.
                this.GetUofMByItemMasterListCompleted(this, new GetUofMByItemMasterListCompletedEventArgs(_args.Results, _args.Error, _args.Cancelled, _args.UserState));
            }
        }

        /// <summary>
        /// Sends only the device name and reads back ten strings: the return value, serialized as
        /// the invoicePrefix element, plus nine out values. With the wrapped parameter style, the
        /// response members arrive as the return value followed by the out parameters in
        /// declaration order. That is why index 0 is the return and indexes 1 to 9 map onto the out
        /// parameters one by one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetOfflineDocNumbers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("invoicePrefix", IsNullable=true)]
        public string GetOfflineDocNumbers([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string device, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string nextInvoiceNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string orderPrefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string nextOrderNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string quotePrefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string nextQuoteNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string returnPrefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string nextReturnNum, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string opportunityPrefix, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out string nextOpportunityNum) {
            // Only in-parameters go into the request array, and the out values are filled from the
            // reply. Invoke blocks until the reply arrives and throws on a SOAP fault, which
            // leaves this method by exception before any out value is assigned.
            object[] results = this.Invoke("GetOfflineDocNumbers", new object[] {
                        device});
            // The indexes must stay aligned with the out parameter list: results[2] feeds
            // orderPrefix and results[3] feeds nextOrderNum. Moving one assignment without the
            // other would pair a prefix with the wrong counter. Each slot is cast, not converted,
            // so a nil element comes through as null.
            nextInvoiceNum = ((string)(results[1]));
            orderPrefix = ((string)(results[2]));
            nextOrderNum = ((string)(results[3]));
            quotePrefix = ((string)(results[4]));
            nextQuoteNum = ((string)(results[5]));
            returnPrefix = ((string)(results[6]));
            nextReturnNum = ((string)(results[7]));
            opportunityPrefix = ((string)(results[8]));
            nextOpportunityNum = ((string)(results[9]));
            // The return value is assigned last but sits at index 0, ahead of every out value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState, which is then what the completed event's UserState reports
        /// for this call.
        /// </summary>
        public void GetOfflineDocNumbersAsync(string device) {
            this.GetOfflineDocNumbersAsync(device, null);
        }
        
        /// <summary>
        /// Starts the same request without blocking. On first use the callback delegate is created
        /// and stored in the operation's field, and later calls reuse it. InvokeAsync runs that
        /// delegate when the call ends, posting through the synchronization context captured at the
        /// start, and hands userState back unchanged in the event args.
        /// </summary>
        public void GetOfflineDocNumbersAsync(string device, object userState) {
            if ((this.GetOfflineDocNumbersOperationCompleted == null)) {
                this.GetOfflineDocNumbersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOfflineDocNumbersOperationCompleted);
            }
            // This array must match the blocking method's request array element for element, since
            // both are serialized by position against the same operation description.
            this.InvokeAsync("GetOfflineDocNumbers", new object[] {
                        device}, this.GetOfflineDocNumbersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the blocking method, this handler does not split the reply into separate values.
        /// The whole Results array goes into the typed args, with the invoice prefix at 0 and the
        /// nine out values after it. A fault or a cancellation arrives here through Error and
        /// Cancelled instead of being thrown.
        /// </summary>
        private void OnGetOfflineDocNumbersOperationCompleted(object arg) {
            if ((this.GetOfflineDocNumbersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs _args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOfflineDocNumbersCompleted(this, new GetOfflineDocNumbersCompletedEventArgs(_args.Results, _args.Error, _args.Cancelled, _args.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one page of CRM contact lookup data as a single string. Each int option travels
        /// with a companion Specified flag marked XmlIgnore. By the XmlSerializer convention, that
        /// flag decides whether the matching element is written at all. For example, page = 3 with
        /// pageSpecified = false sends no page element, and the server never sees the 3.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetCRMContactLookupList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetCRMContactLookupList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Fourteen values go into the array, the Specified flags included at their parameters'
            // positions. The serializer reads those flags to decide what to omit and never writes
            // them as elements of their own.
            object[] results = this.Invoke("GetCRMContactLookupList", new object[] {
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
            // The reply carries one member, so index 0 holds all of it; a nil element yields null
            // rather than an empty string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards every argument unchanged plus a null userState. The order matters here because
        /// many neighbouring parameters share a type, and a swap such as pageSize with pos would
        /// still compile but send the wrong values.
        /// </summary>
        public void GetCRMContactLookupListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetCRMContactLookupListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// The attributes on the blocking method describe this request too, since both paths
        /// serialize the same operation. serializableColumns items are therefore written in the
        /// serialization Arrays namespace, and a null array goes out as a nil element because the
        /// array is marked nullable.
        /// </summary>
        public void GetCRMContactLookupListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            if ((this.GetCRMContactLookupListOperationCompleted == null)) {
                this.GetCRMContactLookupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCRMContactLookupListOperationCompleted);
            }
            this.InvokeAsync("GetCRMContactLookupList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetCRMContactLookupListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCRMContactLookupListCompleted with the reply string still inside the Results
        /// array; faults and cancellation are reported through Error and Cancelled on the same
        /// args.
        /// </summary>
        private void OnGetCRMContactLookupListOperationCompleted(object arg) {
            if ((this.GetCRMContactLookupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs _args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCRMContactLookupListCompleted(this, new GetCRMContactLookupListCompletedEventArgs(_args.Results, _args.Error, _args.Cancelled, _args.UserState));
            }
        }
        
        /// <summary>
        /// The two literals are joined at compile time into a single SOAP action string, so the
        /// break inside the word Results does not change the value sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/FinishOfflineSqliteDatabaseRequestWithResu" +
            "lts", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SqliteDatabaseGeneratorResultsDTO FinishOfflineSqliteDatabaseRequestWithResults([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string forSessionKey) {
            // Sends the session key naming the offline database request and blocks until the
            // server answers with a results DTO; a null key is written as a nil element rather
            // than left out.
            object[] results = this.Invoke("FinishOfflineSqliteDatabaseRequestWithResults", new object[] {
                        forSessionKey});
            // A nil reply element comes back as a null DTO, so callers need to check for null
            // before reading its members.
            return ((SqliteDatabaseGeneratorResultsDTO)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void FinishOfflineSqliteDatabaseRequestWithResultsAsync(string forSessionKey) {
            this.FinishOfflineSqliteDatabaseRequestWithResultsAsync(forSessionKey, null);
        }
        
        /// <summary>
        /// This operation keeps its own callback field, separate from every other operation's, so
        /// completions of different operations never share a handler.
        /// </summary>
        public void FinishOfflineSqliteDatabaseRequestWithResultsAsync(string forSessionKey, object userState) {
            if ((this.FinishOfflineSqliteDatabaseRequestWithResultsOperationCompleted == null)) {
                this.FinishOfflineSqliteDatabaseRequestWithResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinishOfflineSqliteDatabaseRequestWithResultsOperationCompleted);
            }
            this.InvokeAsync("FinishOfflineSqliteDatabaseRequestWithResults", new object[] {
                        forSessionKey}, this.FinishOfflineSqliteDatabaseRequestWithResultsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The DTO stays boxed in Results[0] inside the typed args; this handler does not inspect
        /// or convert it.
        /// </summary>
        private void OnFinishOfflineSqliteDatabaseRequestWithResultsOperationCompleted(object arg) {
            if ((this.FinishOfflineSqliteDatabaseRequestWithResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs _args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FinishOfflineSqliteDatabaseRequestWithResultsCompleted(this, new FinishOfflineSqliteDatabaseRequestWithResultsCompletedEventArgs(_args.Results, _args.Error, _args.Cancelled, _args.UserState));
            }
        }
        
        /// <summary>
        /// Pages through kit component data under the same argument contract as the CRM contact
        /// lookup, but under a different operation name. The Specified flags work the same way:
        /// with chunkSizeSpecified false, no chunkSize element is written whatever its value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetKitComponentList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetKitComponentList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // Argument order mirrors the parameter list exactly, so any change to the signature
            // has to be made in this array and in the async array alike.
            object[] results = this.Invoke("GetKitComponentList", new object[] {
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
            // The page comes back as one string, and a nil element gives null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes every argument through with a null userState.
        /// </summary>
        public void GetKitComponentListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetKitComponentListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Creates the callback delegate on first use, then queues the request with the same
        /// fourteen values the blocking call sends.
        /// </summary>
        public void GetKitComponentListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            if ((this.GetKitComponentListOperationCompleted == null)) {
                this.GetKitComponentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKitComponentListOperationCompleted);
            }
            this.InvokeAsync("GetKitComponentList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetKitComponentListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in GetKitComponentListCompletedEventArgs only when a handler is
        /// attached to GetKitComponentListCompleted.
        /// </summary>
        private void OnGetKitComponentListOperationCompleted(object arg) {
            if ((this.GetKitComponentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs _args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetKitComponentListCompleted(this, new GetKitComponentListCompletedEventArgs(_args.Results, _args.Error, _args.Cancelled, _args.UserState));
            }
        }
        
        /// <summary>
        /// Sends the prospect and its contact as XML strings together with the prospect's
        /// user-field values, and returns the saved prospect as a DTO. The UDF array items are
        /// serialized in the data-contract namespace named in the attribute, and a null array is
        /// sent as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/Prospect_SaveWithContact", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FullProspectDTO Prospect_SaveWithContact([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlProspect, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] UserfieldValueDTO[] prosUDFs, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlContact) {
            // Order is prospect XML, UDF array, contact XML. The two XML strings share a type, so
            // swapping them would compile yet send the contact where the prospect is expected.
            object[] results = this.Invoke("Prospect_SaveWithContact", new object[] {
                        xmlProspect,
                        prosUDFs,
                        xmlContact});
            return ((FullProspectDTO)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void Prospect_SaveWithContactAsync(string xmlProspect, UserfieldValueDTO[] prosUDFs, string xmlContact) {
            this.Prospect_SaveWithContactAsync(xmlProspect, prosUDFs, xmlContact, null);
        }
        
        /// <summary>
        /// As with the other operations, the callback is created once and kept; the request array
        /// must match the blocking method's order.
        /// </summary>
        public void Prospect_SaveWithContactAsync(string xmlProspect, UserfieldValueDTO[] prosUDFs, string xmlContact, object userState) {
            if ((this.Prospect_SaveWithContactOperationCompleted == null)) {
                this.Prospect_SaveWithContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProspect_SaveWithContactOperationCompleted);
            }
            this.InvokeAsync("Prospect_SaveWithContact", new object[] {
                        xmlProspect,
                        prosUDFs,
                        xmlContact}, this.Prospect_SaveWithContactOperationCompleted, userState);
        }
        
        /// <summary>
        /// The saved prospect DTO reaches handlers inside Results through
        /// Prospect_SaveWithContactCompletedEventArgs.
        /// </summary>
        private void OnProspect_SaveWithContactOperationCompleted(object arg) {
            if ((this.Prospect_SaveWithContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs _args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Prospect_SaveWithContactCompleted(this, new Prospect_SaveWithContactCompletedEventArgs(_args.Results, _args.Error, _args.Cancelled, _args.UserState));
            }
        }
        
        /// <summary>
        /// Sends one document number and returns the reply as a string. The blocking form throws on
        /// a SOAP fault, while the async form reports the fault through the event's Error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SalesDocument_TransferQuote", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SalesDocument_TransferQuote([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string docNum) {
            object[] results = this.Invoke("SalesDocument_TransferQuote", new object[] {
                        docNum});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void SalesDocument_TransferQuoteAsync(string docNum) {
            this.SalesDocument_TransferQuoteAsync(docNum, null);
        }
        
        /// <summary>
        /// Queues the transfer request and returns at once; the outcome arrives only through
        /// SalesDocument_TransferQuoteCompleted.
        /// </summary>
        public void SalesDocument_TransferQuoteAsync(string docNum, object userState) {
            if ((this.SalesDocument_TransferQuoteOperationCompleted == null)) {
                this.SalesDocument_TransferQuoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalesDocument_TransferQuoteOperationCompleted);
            }
            this.InvokeAsync("SalesDocument_TransferQuote", new object[] {
                        docNum}, this.SalesDocument_TransferQuoteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies the base completion data into SalesDocument_TransferQuoteCompletedEventArgs when
        /// a handler is subscribed.
        /// </summary>
        private void OnSalesDocument_TransferQuoteOperationCompleted(object arg) {
            if ((this.SalesDocument_TransferQuoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs _args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalesDocument_TransferQuoteCompleted(this, new SalesDocument_TransferQuoteCompletedEventArgs(_args.Results, _args.Error, _args.Cancelled, _args.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a quick-report user field by table name and field name and returns it as a
        /// QuickReportUserFieldDTO. LoadQuickReportUDFDataTableWithSearch below sends the same two
        /// values plus a search text to a separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/LoadQuickReportUDFDataTable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public QuickReportUserFieldDTO LoadQuickReportUDFDataTable([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string udfTableName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string udfName) {
            // Table name goes first and field name second. Both are strings, so the compiler will
            // not catch them being swapped.
            object[] results = this.Invoke("LoadQuickReportUDFDataTable", new object[] {
                        udfTableName,
                        udfName});
            return ((QuickReportUserFieldDTO)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void LoadQuickReportUDFDataTableAsync(string udfTableName, string udfName) {
            this.LoadQuickReportUDFDataTableAsync(udfTableName, udfName, null);
        }
        
        /// <summary>
        /// Lazily builds the callback and queues the two-value request.
        /// </summary>
        public void LoadQuickReportUDFDataTableAsync(string udfTableName, string udfName, object userState) {
            if ((this.LoadQuickReportUDFDataTableOperationCompleted == null)) {
                this.LoadQuickReportUDFDataTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadQuickReportUDFDataTableOperationCompleted);
            }
            this.InvokeAsync("LoadQuickReportUDFDataTable", new object[] {
                        udfTableName,
                        udfName}, this.LoadQuickReportUDFDataTableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the DTO inside Results to LoadQuickReportUDFDataTableCompleted handlers, if any.
        /// </summary>
        private void OnLoadQuickReportUDFDataTableOperationCompleted(object arg) {
            if ((this.LoadQuickReportUDFDataTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs _args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadQuickReportUDFDataTableCompleted(this, new LoadQuickReportUDFDataTableCompletedEventArgs(_args.Results, _args.Error, _args.Cancelled, _args.UserState));
            }
        }
        
        /// <summary>
        /// Same lookup as LoadQuickReportUDFDataTable, plus a searchText argument; a null
        /// searchText is sent as a nil element rather than omitted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/LoadQuickReportUDFDataTableWithSearch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public QuickReportUserFieldDTO LoadQuickReportUDFDataTableWithSearch([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string udfTableName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string udfName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string searchText) {
            // Three strings in parameter order: table name, field name, search text.
            object[] results = this.Invoke("LoadQuickReportUDFDataTableWithSearch", new object[] {
                        udfTableName,
                        udfName,
                        searchText});
            return ((QuickReportUserFieldDTO)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void LoadQuickReportUDFDataTableWithSearchAsync(string udfTableName, string udfName, string searchText) {
            this.LoadQuickReportUDFDataTableWithSearchAsync(udfTableName, udfName, searchText, null);
        }
        
        /// <summary>
        /// Queues the search request with the same three values and order as the blocking call.
        /// </summary>
        public void LoadQuickReportUDFDataTableWithSearchAsync(string udfTableName, string udfName, string searchText, object userState) {
            if ((this.LoadQuickReportUDFDataTableWithSearchOperationCompleted == null)) {
                this.LoadQuickReportUDFDataTableWithSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadQuickReportUDFDataTableWithSearchOperationCompleted);
            }
            this.InvokeAsync("LoadQuickReportUDFDataTableWithSearch", new object[] {
                        udfTableName,
                        udfName,
                        searchText}, this.LoadQuickReportUDFDataTableWithSearchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LoadQuickReportUDFDataTableWithSearchCompleted carrying the reply still boxed in
        /// Results.
        /// </summary>
        private void OnLoadQuickReportUDFDataTableWithSearchOperationCompleted(object arg) {
            if ((this.LoadQuickReportUDFDataTableWithSearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs _args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadQuickReportUDFDataTableWithSearchCompleted(this, new LoadQuickReportUDFDataTableWithSearchCompletedEventArgs(_args.Results, _args.Error, _args.Cancelled, _args.UserState));
            }
        }
        
        /// <summary>
        /// Two near-identical operations exist: this one, with an underscore in its name, returns a
        /// string, and ItemMasterSaveUdfs below takes the same arguments but returns an
        /// ItemMasterSaveDTO. The operation name passed to Invoke picks which one the server runs,
        /// so switching between them means changing both the name and the return cast.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/ItemMaster_SaveUdfs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ItemMaster_SaveUdfs([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlItem, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] UserfieldValueDTO[] newValues) {
            // Item XML first, then the new user-field values, whose items are written in the
            // data-contract namespace from the attribute.
            object[] results = this.Invoke("ItemMaster_SaveUdfs", new object[] {
                        xmlItem,
                        newValues});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void ItemMaster_SaveUdfsAsync(string xmlItem, UserfieldValueDTO[] newValues) {
            this.ItemMaster_SaveUdfsAsync(xmlItem, newValues, null);
        }
        
        /// <summary>
        /// Creates this operation's callback once, then queues the save.
        /// </summary>
        public void ItemMaster_SaveUdfsAsync(string xmlItem, UserfieldValueDTO[] newValues, object userState) {
            if ((this.ItemMaster_SaveUdfsOperationCompleted == null)) {
                this.ItemMaster_SaveUdfsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnItemMaster_SaveUdfsOperationCompleted);
            }
            this.InvokeAsync("ItemMaster_SaveUdfs", new object[] {
                        xmlItem,
                        newValues}, this.ItemMaster_SaveUdfsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the string reply on through ItemMaster_SaveUdfsCompletedEventArgs.
        /// </summary>
        private void OnItemMaster_SaveUdfsOperationCompleted(object arg) {
            if ((this.ItemMaster_SaveUdfsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs _args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ItemMaster_SaveUdfsCompleted(this, new ItemMaster_SaveUdfsCompletedEventArgs(_args.Results, _args.Error, _args.Cancelled, _args.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same item XML and UDF array as ItemMaster_SaveUdfs but returns an
        /// ItemMasterSaveDTO; a nil reply element gives a null DTO.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/ItemMasterSaveUdfs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ItemMasterSaveDTO ItemMasterSaveUdfs([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlItem, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true), System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] UserfieldValueDTO[] newValues) {
            object[] results = this.Invoke("ItemMasterSaveUdfs", new object[] {
                        xmlItem,
                        newValues});
            return ((ItemMasterSaveDTO)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void ItemMasterSaveUdfsAsync(string xmlItem, UserfieldValueDTO[] newValues) {
            this.ItemMasterSaveUdfsAsync(xmlItem, newValues, null);
        }
        
        /// <summary>
        /// Uses its own callback field, distinct from ItemMaster_SaveUdfs, so the two save
        /// operations raise separate events.
        /// </summary>
        public void ItemMasterSaveUdfsAsync(string xmlItem, UserfieldValueDTO[] newValues, object userState) {
            if ((this.ItemMasterSaveUdfsOperationCompleted == null)) {
                this.ItemMasterSaveUdfsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnItemMasterSaveUdfsOperationCompleted);
            }
            this.InvokeAsync("ItemMasterSaveUdfs", new object[] {
                        xmlItem,
                        newValues}, this.ItemMasterSaveUdfsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The DTO stays in Results inside ItemMasterSaveUdfsCompletedEventArgs for handlers to
        /// read.
        /// </summary>
        private void OnItemMasterSaveUdfsOperationCompleted(object arg) {
            if ((this.ItemMasterSaveUdfsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs _args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ItemMasterSaveUdfsCompleted(this, new ItemMasterSaveUdfsCompletedEventArgs(_args.Results, _args.Error, _args.Cancelled, _args.UserState));
            }
        }
        
        /// <summary>
        /// Defines no return element, so nothing comes back to the caller. The call still blocks
        /// until the server replies, and a fault surfaces as an exception. The session string and
        /// item number are sent in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/SaveChunkedItemMasterImageUdf", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveChunkedItemMasterImageUdf([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sessionString, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string itemNumber) {
            // The array Invoke returns is discarded, since this operation has no output values to
            // read.
            this.Invoke("SaveChunkedItemMasterImageUdf", new object[] {
                        sessionString,
                        itemNumber});
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void SaveChunkedItemMasterImageUdfAsync(string sessionString, string itemNumber) {
            this.SaveChunkedItemMasterImageUdfAsync(sessionString, itemNumber, null);
        }
        
        /// <summary>
        /// Queues the image save. Success shows only as a completed event whose Error is null and
        /// whose Cancelled is false.
        /// </summary>
        public void SaveChunkedItemMasterImageUdfAsync(string sessionString, string itemNumber, object userState) {
            if ((this.SaveChunkedItemMasterImageUdfOperationCompleted == null)) {
                this.SaveChunkedItemMasterImageUdfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveChunkedItemMasterImageUdfOperationCompleted);
            }
            this.InvokeAsync("SaveChunkedItemMasterImageUdf", new object[] {
                        sessionString,
                        itemNumber}, this.SaveChunkedItemMasterImageUdfOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no result to carry, completion is reported through a plain AsyncCompletedEventArgs
        /// holding only Error, Cancelled and UserState; the base args' Results are not passed on.
        /// </summary>
        private void OnSaveChunkedItemMasterImageUdfOperationCompleted(object arg) {
            if ((this.SaveChunkedItemMasterImageUdfCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs _args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveChunkedItemMasterImageUdfCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(_args.Error, _args.Cancelled, _args.UserState));
            }
        }
    }
}
