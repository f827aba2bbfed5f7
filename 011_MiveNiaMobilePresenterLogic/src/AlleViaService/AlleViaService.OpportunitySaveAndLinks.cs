/*
 * Sends SOAP calls for opportunity records: marking one historical, adding or removing its links
 * to customers, prospects and interactions, saving it with user-defined field values, and
 * recording a new interaction for it. It also issues a paged unit-of-measure lookup by item. Each
 * opportunity operation comes as a blocking method that passes its arguments to Invoke, a pair of
 * Async overloads that pass the same arguments to InvokeAsync, and a private handler that turns
 * the library's InvokeCompletedEventArgs into the public completion event. Each operation keeps
 * its own lazily created callback delegate, and no operation has to be called before another.
 * Argument arrays must follow the declaring method's parameter order, because the protocol base
 * matches them to parameters by position.
 */
namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion events for the asynchronous form of each service call, each with its own
        /// delegate type. InvokeAsync captures an AsyncOperation when a call starts and posts the
        /// completion back through it. A subscriber therefore runs in the synchronization context
        /// that was current when the call began, such as a UI thread, instead of on a network
        /// thread. An event left without subscribers lets the result, including any error, go
        /// unobserved.
        /// </summary>
        public event GetSalesDocumentIDListCompletedEventHandler GetSalesDocumentIDListCompleted;
        
        public event GetSalesDocumentLockListCompletedEventHandler GetSalesDocumentLockListCompleted;
        
        public event GetWorkflowSummaryListCompletedEventHandler GetWorkflowSummaryListCompleted;
        
        public event GetWorkflowQueueListCompletedEventHandler GetWorkflowQueueListCompleted;
        
        public event GetWorkflowQueueSummaryListCompletedEventHandler GetWorkflowQueueSummaryListCompleted;
        
        public event GetUOfMScheduleDetailListCompletedEventHandler GetUOfMScheduleDetailListCompleted;
        
        public event GetInventoryByLocListCompletedEventHandler GetInventoryByLocListCompleted;
        
        public event GetCheckBookMasterListCompletedEventHandler GetCheckBookMasterListCompleted;
        
        public event GetCreditCardProcessorListCompletedEventHandler GetCreditCardProcessorListCompleted;
        
        public event GetCreditCardListCompletedEventHandler GetCreditCardListCompleted;
        
        public event GetCatalogListCompletedEventHandler GetCatalogListCompleted;
        
        public event GetCatalogLineItemListCompletedEventHandler GetCatalogLineItemListCompleted;
        
        /// <summary>
        /// Completion event for the asynchronous next-batch request. Its event-args type decides
        /// what a subscriber can read from the reply.
        /// </summary>
        public event GetNextBatchCompletedEventHandler GetNextBatchCompleted;
        
        public event Email_ReportCompletedEventHandler Email_ReportCompleted;
        
        public event GetReportPdfBytesCompletedEventHandler GetReportPdfBytesCompleted;
        
        public event GetGlobalEmailCompletedEventHandler GetGlobalEmailCompleted;
        
        public event GetBodyCompletedEventHandler GetBodyCompleted;
        
        public event CRMNote_SaveCompletedEventHandler CRMNote_SaveCompleted;
        
        public event Interaction_SaveCompletedEventHandler Interaction_SaveCompleted;
        
        public event Edit_Interaction_SaveCompletedEventHandler Edit_Interaction_SaveCompleted;
        
        public event DeleteCRMNoteCompletedEventHandler DeleteCRMNoteCompleted;
        
        public event GetSalesSetupListCompletedEventHandler GetSalesSetupListCompleted;
        
        public event DeleteEmailCompletedEventHandler DeleteEmailCompleted;
        
        public event DeletePhoneCompletedEventHandler DeletePhoneCompleted;
        
        public event DeleteCustomerSearchCompletedEventHandler DeleteCustomerSearchCompleted;
        
        public event Email_SaveCompletedEventHandler Email_SaveCompleted;
        
        public event Phone_SaveCompletedEventHandler Phone_SaveCompleted;
        
        public event DuplicateContactLinksCompletedEventHandler DuplicateContactLinksCompleted;
        
        public event GetOfflineGPDocNumbersCompletedEventHandler GetOfflineGPDocNumbersCompleted;
        
        public event GetCompanyLogoForPrintingCompletedEventHandler GetCompanyLogoForPrintingCompleted;
        
        public event GetItemImageCompletedEventHandler GetItemImageCompleted;
        
        public event GetQuickPickItemImageUDFCompletedEventHandler GetQuickPickItemImageUDFCompleted;
        
        public event GetCategoryImageCompletedEventHandler GetCategoryImageCompleted;
        
        public event SaveDocSignatureCompletedEventHandler SaveDocSignatureCompleted;
        
        public event GetDocSignatureCompletedEventHandler GetDocSignatureCompleted;
        
        public event GetCompatibilityListCompletedEventHandler GetCompatibilityListCompleted;
        
        public event GetServerVersionCompletedEventHandler GetServerVersionCompleted;
        
        public event GetTargetedProductCompletedEventHandler GetTargetedProductCompleted;
        
        public event GetGPCompanyInfoCompletedEventHandler GetGPCompanyInfoCompleted;
        
        public event HasMiveNiaInstallationCompletedEventHandler HasMiveNiaInstallationCompleted;
        
        public event GetNextCustomerNumCompletedEventHandler GetNextCustomerNumCompleted;
        
        public event GetInitialWorkflowQueueCompletedEventHandler GetInitialWorkflowQueueCompleted;
        
        public event GetNextDocNumCompletedEventHandler GetNextDocNumCompleted;
        
        public event GetLineItemsForDocCompletedEventHandler GetLineItemsForDocCompleted;
        
        public event GetLineItemsForDocFullCompletedEventHandler GetLineItemsForDocFullCompleted;
        
        public event Get_Available_WorkflowsCompletedEventHandler Get_Available_WorkflowsCompleted;
        
        public event Get_Available_Doc_TypesCompletedEventHandler Get_Available_Doc_TypesCompleted;
        
        public event Get_Available_Edit_BatchesCompletedEventHandler Get_Available_Edit_BatchesCompleted;
        
        public event Get_Available_Workflows_For_Order_EditCompletedEventHandler Get_Available_Workflows_For_Order_EditCompleted;
        
        public event Get_Available_Workflows_For_Order_EntryCompletedEventHandler Get_Available_Workflows_For_Order_EntryCompleted;
        
        public event Get_Available_Doc_Types_For_Order_EntryCompletedEventHandler Get_Available_Doc_Types_For_Order_EntryCompleted;
        
        public event Get_Available_Doc_Types_For_Order_EditCompletedEventHandler Get_Available_Doc_Types_For_Order_EditCompleted;
        
        public event Get_Available_Customer_Contact_Cols_For_EditCompletedEventHandler Get_Available_Customer_Contact_Cols_For_EditCompleted;
        
        public event Get_Available_Customer_Cols_For_EditCompletedEventHandler Get_Available_Customer_Cols_For_EditCompleted;
        
        public event Get_Available_Sales_Document_Cols_For_EditCompletedEventHandler Get_Available_Sales_Document_Cols_For_EditCompleted;
        
        public event Get_Available_Line_Item_Cols_For_EditCompletedEventHandler Get_Available_Line_Item_Cols_For_EditCompleted;
        
        public event FastLoginWithDeviceAliasCompletedEventHandler FastLoginWithDeviceAliasCompleted;
        
        public event FastLoginCompletedEventHandler FastLoginCompleted;
        
        public event LoginCompletedEventHandler LoginCompleted;
        
        public event GetUserSecurityGroupCompletedEventHandler GetUserSecurityGroupCompleted;
        
        public event SalesDocument_Forward_To_BatchCompletedEventHandler SalesDocument_Forward_To_BatchCompleted;
        
        public event SalesDocument_ForwardCompletedEventHandler SalesDocument_ForwardCompleted;
        
        /// <summary>
        /// The underscore and non-underscore names here, such as SalesDocument_Save and
        /// SalesDocumentSave, are separate events with separate handler types. Subscribing to one
        /// does not deliver the other's completions.
        /// </summary>
        public event SalesDocument_SaveCompletedEventHandler SalesDocument_SaveCompleted;
        
        public event SalesDocumentSaveCompletedEventHandler SalesDocumentSaveCompleted;
        
        public event SalesDocumentForwardCompletedEventHandler SalesDocumentForwardCompleted;
        
        public event SalesDocumentForwardToBatchCompletedEventHandler SalesDocumentForwardToBatchCompleted;
        
        public event SalesDocumentHold_SaveCompletedEventHandler SalesDocumentHold_SaveCompleted;
        
        public event SalesDocument_DeleteCompletedEventHandler SalesDocument_DeleteCompleted;
        
        public event SalesDocumentAudit_SaveCompletedEventHandler SalesDocumentAudit_SaveCompleted;
        
        public event ItemMaster_SaveCompletedEventHandler ItemMaster_SaveCompleted;
        
        public event PurchaseOrder_SaveCompletedEventHandler PurchaseOrder_SaveCompleted;
        
        public event Vendor_SaveCompletedEventHandler Vendor_SaveCompleted;
        
        public event Customer_SaveCompletedEventHandler Customer_SaveCompleted;
        
        public event CustomerSaveCompletedEventHandler CustomerSaveCompleted;
        
        public event Contact_SaveCompletedEventHandler Contact_SaveCompleted;
        
        public event ContactSaveCompletedEventHandler ContactSaveCompleted;
        
        public event ContactSaveWithUDFsCompletedEventHandler ContactSaveWithUDFsCompleted;
        
        public event ContactSaveAndCopyUDFsCompletedEventHandler ContactSaveAndCopyUDFsCompleted;
        
        public event GetWorkflowListCompletedEventHandler GetWorkflowListCompleted;
        
        public event GetSalesBatchListCompletedEventHandler GetSalesBatchListCompleted;
        
        public event GetSalesDocumentListCompletedEventHandler GetSalesDocumentListCompleted;
        
        public event GetSalesLineItemListCompletedEventHandler GetSalesLineItemListCompleted;
        
        public event GetSalesHoldsListCompletedEventHandler GetSalesHoldsListCompleted;
        
        public event GetSalesDocumentHoldsListCompletedEventHandler GetSalesDocumentHoldsListCompleted;
        
        public event GetSalesDocumentTypeListCompletedEventHandler GetSalesDocumentTypeListCompleted;
        
        public event GetSalesDocumentAuditListCompletedEventHandler GetSalesDocumentAuditListCompleted;
        
        public event GetCustomerARListCompletedEventHandler GetCustomerARListCompleted;
        
        public event GetInventoryLookupListCompletedEventHandler GetInventoryLookupListCompleted;
        
        public event GetCustomerSearchListCompletedEventHandler GetCustomerSearchListCompleted;
        
        public event GetCustomerListCompletedEventHandler GetCustomerListCompleted;
        
        public event GetCustomerCreditCardListCompletedEventHandler GetCustomerCreditCardListCompleted;
        
        public event GetCustomerAddrListCompletedEventHandler GetCustomerAddrListCompleted;
        
        public event GetCustomerLineItemListCompletedEventHandler GetCustomerLineItemListCompleted;
        
        /// <summary>
        /// The SOAP action, the wrapped parameter style and the literal use all have to match the
        /// service contract. With the wrapped style, the parameters travel as child elements of one
        /// element named after the operation, and the namespaces set here qualify both the request
        /// and the response wrappers.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/MakeOpportunityHistorical", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MakeOpportunityHistorical(int opportunityID, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool opportunityIDSpecified) {
            // Invoke blocks the calling thread until the response arrives. A SOAP fault comes back
            // as a thrown SoapException, and a transport failure as a WebException. The returned
            // results array is ignored because this operation is void.
            this.Invoke("MakeOpportunityHistorical", new object[] {
                        opportunityID,
                        opportunityIDSpecified});
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. The caller then cannot tell
        /// overlapping calls apart in the completion event, or target one of them with CancelAsync.
        /// </summary>
        public void MakeOpportunityHistoricalAsync(int opportunityID, bool opportunityIDSpecified) {
            this.MakeOpportunityHistoricalAsync(opportunityID, opportunityIDSpecified, null);
        }
        
        /// <summary>
        /// userState comes back unchanged in the completion event args, so callers can match a
        /// reply to the request that produced it.
        /// </summary>
        public void MakeOpportunityHistoricalAsync(int opportunityID, bool opportunityIDSpecified, object userState) {
            // The callback delegate is built only on the first asynchronous call and then kept in
            // the field, so later calls reuse the same instance instead of allocating a new one.
            if ((this.MakeOpportunityHistoricalOperationCompleted == null)) {
                this.MakeOpportunityHistoricalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeOpportunityHistoricalOperationCompleted);
            }
            // InvokeAsync returns at once. When the call finishes, or fails, or is cancelled, the
            // library passes an InvokeCompletedEventArgs to the cached callback together with the
            // same userState.
            this.InvokeAsync("MakeOpportunityHistorical", new object[] {
                        opportunityID,
                        opportunityIDSpecified}, this.MakeOpportunityHistoricalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the posted callback after the asynchronous call ends. The library passes
        /// the completion data as object, which is why it is cast back here.
        /// </summary>
        private void OnMakeOpportunityHistoricalOperationCompleted(object arg) {
            // Checks for a subscriber before raising the event, because raising an event that has
            // no handler would throw NullReferenceException.
            if ((this.MakeOpportunityHistoricalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no result to expose, so only the error, the cancelled flag
                // and the user state are passed on in a plain AsyncCompletedEventArgs. Subscribers
                // must check Error themselves, since a failed call does not throw here.
                this.MakeOpportunityHistoricalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes the link between an opportunity and a customer, identified by its numeric
        /// opportunity ID and a customer number string.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/DeleteOpportunityCustomerLink", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteOpportunityCustomerLink(int oppID, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool oppIDSpecified, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string custNum) {
            // The argument order matches the declared parameters: oppID, then its Specified flag,
            // then custNum.
            this.Invoke("DeleteOpportunityCustomerLink", new object[] {
                        oppID,
                        oppIDSpecified,
                        custNum});
        }
        
        /// <summary>
        /// Overload with a null userState that forwards to the full asynchronous form.
        /// </summary>
        public void DeleteOpportunityCustomerLinkAsync(int oppID, bool oppIDSpecified, string custNum) {
            this.DeleteOpportunityCustomerLinkAsync(oppID, oppIDSpecified, custNum, null);
        }
        
        /// <summary>
        /// Same cached-delegate and InvokeAsync pattern as the other operations, using this
        /// operation's own callback field.
        /// </summary>
        public void DeleteOpportunityCustomerLinkAsync(int oppID, bool oppIDSpecified, string custNum, object userState) {
            if ((this.DeleteOpportunityCustomerLinkOperationCompleted == null)) {
                this.DeleteOpportunityCustomerLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteOpportunityCustomerLinkOperationCompleted);
            }
            this.InvokeAsync("DeleteOpportunityCustomerLink", new object[] {
                        oppID,
                        oppIDSpecified,
                        custNum}, this.DeleteOpportunityCustomerLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteOpportunityCustomerLinkCompleted with the error, the cancelled flag and the
        /// user state. There is no result payload because the operation is void.
        /// </summary>
        private void OnDeleteOpportunityCustomerLinkOperationCompleted(object arg) {
            if ((this.DeleteOpportunityCustomerLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteOpportunityCustomerLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes the link between an opportunity and a prospect. Unlike the customer variant,
        /// both sides are integer IDs, and each has its own Specified flag.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/DeleteOpportunityProspectLink", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteOpportunityProspectLink(int oppID, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool oppIDSpecified, int prosID, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool prosIDSpecified) {
            // The four values go in signature order so that the protocol base pairs each flag with
            // the integer it governs.
            this.Invoke("DeleteOpportunityProspectLink", new object[] {
                        oppID,
                        oppIDSpecified,
                        prosID,
                        prosIDSpecified});
        }
        
        /// <summary>
        /// Forwards with a null userState to the five-argument overload.
        /// </summary>
        public void DeleteOpportunityProspectLinkAsync(int oppID, bool oppIDSpecified, int prosID, bool prosIDSpecified) {
            this.DeleteOpportunityProspectLinkAsync(oppID, oppIDSpecified, prosID, prosIDSpecified, null);
        }
        
        /// <summary>
        /// Builds the callback delegate on first use, then starts the call without blocking.
        /// </summary>
        public void DeleteOpportunityProspectLinkAsync(int oppID, bool oppIDSpecified, int prosID, bool prosIDSpecified, object userState) {
            if ((this.DeleteOpportunityProspectLinkOperationCompleted == null)) {
                this.DeleteOpportunityProspectLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteOpportunityProspectLinkOperationCompleted);
            }
            this.InvokeAsync("DeleteOpportunityProspectLink", new object[] {
                        oppID,
                        oppIDSpecified,
                        prosID,
                        prosIDSpecified}, this.DeleteOpportunityProspectLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the library completion args into the public AsyncCompletedEventArgs form. A
        /// subscriber sees a failure only through Error.
        /// </summary>
        private void OnDeleteOpportunityProspectLinkOperationCompleted(object arg) {
            if ((this.DeleteOpportunityProspectLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteOpportunityProspectLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only opportunity operation here that returns data. The response element is marked
        /// nullable, so the service may answer with nil.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/Opportunity_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FullOpportunityDTO Opportunity_Save([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlOpportunity, bool online, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool onlineSpecified, [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [global::System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfUserfieldValueDTO", Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] [global::System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO", NestingLevel=1)] UserfieldValueDTO[][] lineItemUDFs, [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [global::System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")] UserfieldValueDTO[] opportunityUDFs, int prospectIdToLink, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool prospectIdToLinkSpecified, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string customerNumToLink) {
            // All eight arguments, including the two XmlIgnore Specified flags, are passed in
            // declaration order. The serializer consumes the flags and does not send them as
            // elements.
            object[] results = this.Invoke("Opportunity_Save", new object[] {
                        xmlOpportunity,
                        online,
                        onlineSpecified,
                        lineItemUDFs,
                        opportunityUDFs,
                        prospectIdToLink,
                        prospectIdToLinkSpecified,
                        customerNumToLink});
            // The first element of the results array holds the deserialized return value. The cast
            // yields null when the response element was nil, so callers must check for null before
            // using the DTO.
            return ((FullOpportunityDTO)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState that forwards all eight save arguments.
        /// </summary>
        public void Opportunity_SaveAsync(string xmlOpportunity, bool online, bool onlineSpecified, UserfieldValueDTO[][] lineItemUDFs, UserfieldValueDTO[] opportunityUDFs, int prospectIdToLink, bool prospectIdToLinkSpecified, string customerNumToLink) {
            this.Opportunity_SaveAsync(xmlOpportunity, online, onlineSpecified, lineItemUDFs, opportunityUDFs, prospectIdToLink, prospectIdToLinkSpecified, customerNumToLink, null);
        }
        
        /// <summary>
        /// Asynchronous save. The FullOpportunityDTO reaches the caller only through
        /// Opportunity_SaveCompleted, never as a return value.
        /// </summary>
        public void Opportunity_SaveAsync(string xmlOpportunity, bool online, bool onlineSpecified, UserfieldValueDTO[][] lineItemUDFs, UserfieldValueDTO[] opportunityUDFs, int prospectIdToLink, bool prospectIdToLinkSpecified, string customerNumToLink, object userState) {
            // Builds this operation's callback delegate once and reuses it for every later
            // asynchronous save.
            if ((this.Opportunity_SaveOperationCompleted == null)) {
                this.Opportunity_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOpportunity_SaveOperationCompleted);
            }
            // The argument array must stay identical in order to the one in the blocking save,
            // because both are mapped against the same method signature.
            this.InvokeAsync("Opportunity_Save", new object[] {
                        xmlOpportunity,
                        online,
                        onlineSpecified,
                        lineItemUDFs,
                        opportunityUDFs,
                        prospectIdToLink,
                        prospectIdToLinkSpecified,
                        customerNumToLink}, this.Opportunity_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler passes invokeArgs.Results into
        /// Opportunity_SaveCompletedEventArgs, so subscribers can reach the returned DTO.
        /// </summary>
        private void OnOpportunity_SaveOperationCompleted(object arg) {
            if ((this.Opportunity_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed as a whole. Reading it while Error is set or
                // Cancelled is true gives no valid save result.
                this.Opportunity_SaveCompleted(this, new Opportunity_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves an interaction, sent as an XML string, against the opportunity given by
        /// opportunityID. That ID is sent only when opportunityIDSpecified is true.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/NewOpportunityInteraction_Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void NewOpportunityInteraction_Save([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlInteraction, int opportunityID, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool opportunityIDSpecified) {
            // Invoke blocks until the service replies and discards the empty result, because this
            // operation returns nothing.
            this.Invoke("NewOpportunityInteraction_Save", new object[] {
                        xmlInteraction,
                        opportunityID,
                        opportunityIDSpecified});
        }
        
        /// <summary>
        /// Forwards with a null userState to the four-argument asynchronous overload.
        /// </summary>
        public void NewOpportunityInteraction_SaveAsync(string xmlInteraction, int opportunityID, bool opportunityIDSpecified) {
            this.NewOpportunityInteraction_SaveAsync(xmlInteraction, opportunityID, opportunityIDSpecified, null);
        }
        
        /// <summary>
        /// Starts the interaction save without blocking. Completion is reported through
        /// NewOpportunityInteraction_SaveCompleted.
        /// </summary>
        public void NewOpportunityInteraction_SaveAsync(string xmlInteraction, int opportunityID, bool opportunityIDSpecified, object userState) {
            if ((this.NewOpportunityInteraction_SaveOperationCompleted == null)) {
                this.NewOpportunityInteraction_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNewOpportunityInteraction_SaveOperationCompleted);
            }
            this.InvokeAsync("NewOpportunityInteraction_Save", new object[] {
                        xmlInteraction,
                        opportunityID,
                        opportunityIDSpecified}, this.NewOpportunityInteraction_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes on only the error, the cancelled flag and the user state, since the operation has
        /// no return value.
        /// </summary>
        private void OnNewOpportunityInteraction_SaveOperationCompleted(object arg) {
            if ((this.NewOpportunityInteraction_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NewOpportunityInteraction_SaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds an interaction link to an opportunity. Both ends of the link are described inside
        /// the single XML string instead of as typed parameters.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/AddOpportunityInteractionLink", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddOpportunityInteractionLink([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlLink) {
            // The single-element argument array still has to match the one-parameter signature for
            // Invoke to map it.
            this.Invoke("AddOpportunityInteractionLink", new object[] {
                        xmlLink});
        }
        
        /// <summary>
        /// Null-userState convenience overload.
        /// </summary>
        public void AddOpportunityInteractionLinkAsync(string xmlLink) {
            this.AddOpportunityInteractionLinkAsync(xmlLink, null);
        }
        
        /// <summary>
        /// Same cached-callback InvokeAsync pattern used by the other link operations.
        /// </summary>
        public void AddOpportunityInteractionLinkAsync(string xmlLink, object userState) {
            if ((this.AddOpportunityInteractionLinkOperationCompleted == null)) {
                this.AddOpportunityInteractionLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddOpportunityInteractionLinkOperationCompleted);
            }
            this.InvokeAsync("AddOpportunityInteractionLink", new object[] {
                        xmlLink}, this.AddOpportunityInteractionLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddOpportunityInteractionLinkCompleted when the call ends. Any service error
        /// appears only in the args' Error property.
        /// </summary>
        private void OnAddOpportunityInteractionLinkOperationCompleted(object arg) {
            if ((this.AddOpportunityInteractionLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddOpportunityInteractionLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds an opportunity–prospect link described by an XML string. Its removal counterpart,
        /// DeleteOpportunityProspectLink, takes two integer IDs instead.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/AddOpportunityProspectLink", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddOpportunityProspectLink([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlLink) {
            // Blocking call that returns nothing. A fault is thrown to the caller rather than
            // reported through an event.
            this.Invoke("AddOpportunityProspectLink", new object[] {
                        xmlLink});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AddOpportunityProspectLinkAsync(string xmlLink) {
            this.AddOpportunityProspectLinkAsync(xmlLink, null);
        }
        
        /// <summary>
        /// Creates the callback delegate on first use and then queues the asynchronous request.
        /// </summary>
        public void AddOpportunityProspectLinkAsync(string xmlLink, object userState) {
            if ((this.AddOpportunityProspectLinkOperationCompleted == null)) {
                this.AddOpportunityProspectLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddOpportunityProspectLinkOperationCompleted);
            }
            this.InvokeAsync("AddOpportunityProspectLink", new object[] {
                        xmlLink}, this.AddOpportunityProspectLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion state to AddOpportunityProspectLinkCompleted subscribers, if any
        /// are attached.
        /// </summary>
        private void OnAddOpportunityProspectLinkOperationCompleted(object arg) {
            if ((this.AddOpportunityProspectLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddOpportunityProspectLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds an opportunity–customer link described by an XML string.
        /// DeleteOpportunityCustomerLink removes such a link using the opportunity ID and a
        /// customer number.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/AddOpportunityCustomerLink", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddOpportunityCustomerLink([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xmlLink) {
            // Same one-argument Invoke shape as the other Add…Link methods.
            this.Invoke("AddOpportunityCustomerLink", new object[] {
                        xmlLink});
        }
        
        /// <summary>
        /// Null-userState overload of the asynchronous add.
        /// </summary>
        public void AddOpportunityCustomerLinkAsync(string xmlLink) {
            this.AddOpportunityCustomerLinkAsync(xmlLink, null);
        }
        
        /// <summary>
        /// Lazily builds this operation's own callback delegate, then starts the non-blocking call.
        /// </summary>
        public void AddOpportunityCustomerLinkAsync(string xmlLink, object userState) {
            if ((this.AddOpportunityCustomerLinkOperationCompleted == null)) {
                this.AddOpportunityCustomerLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddOpportunityCustomerLinkOperationCompleted);
            }
            this.InvokeAsync("AddOpportunityCustomerLink", new object[] {
                        xmlLink}, this.AddOpportunityCustomerLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddOpportunityCustomerLinkCompleted with the error, the cancelled flag and the
        /// user state once the call ends.
        /// </summary>
        private void OnAddOpportunityCustomerLinkOperationCompleted(object arg) {
            if ((this.AddOpportunityCustomerLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddOpportunityCustomerLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Paged list query whose result comes back as a single nullable string, not as typed
        /// objects.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IAlleViaService/GetUofMByItemMasterList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetUofMByItemMasterList([global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pageSession, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string filter, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sort, int page, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSpecified, int pageSize, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pos, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool posSpecified, int chunkSize, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool chunkSizeSpecified, [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [global::System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] serializableColumns, bool ignoreSystemFilters, [global::System.Xml.Serialization.XmlIgnoreAttribute()] bool ignoreSystemFiltersSpecified) {
            // The fourteen arguments alternate between values and their Specified flags in
            // signature order. Swapping a pair would attach a flag to the wrong value.
            object[] results = this.Invoke("GetUofMByItemMasterList", new object[] {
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
            // The result element is nullable, so the cast can return null. Callers should treat
            // that as no data, not as an empty string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all fourteen query arguments with a null userState.
        /// </summary>
        public void GetUofMByItemMasterListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified) {
            this.GetUofMByItemMasterListAsync(pageSession, filter, sort, page, pageSpecified, pageSize, pageSizeSpecified, pos, posSpecified, chunkSize, chunkSizeSpecified, serializableColumns, ignoreSystemFilters, ignoreSystemFiltersSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous form of the unit-of-measure query. Its result reaches the caller through a
        /// completion callback, not a return value.
        /// </summary>
        public void GetUofMByItemMasterListAsync(string pageSession, string filter, string sort, int page, bool pageSpecified, int pageSize, bool pageSizeSpecified, int pos, bool posSpecified, int chunkSize, bool chunkSizeSpecified, string[] serializableColumns, bool ignoreSystemFilters, bool ignoreSystemFiltersSpecified, object userState) {
            // Builds this operation's callback delegate once and reuses it for every later query.
            if ((this.GetUofMByItemMasterListOperationCompleted == null)) {
                this.GetUofMByItemMasterListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUofMByItemMasterListOperationCompleted);
            }
            // The argument array mirrors the one in the blocking call exactly, so both forms
            // serialize the same request.
            this.InvokeAsync("GetUofMByItemMasterList", new object[] {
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
                        ignoreSystemFiltersSpecified}, this.GetUofMByItemMasterListOperationCompleted, userState);
        }
    }
}
