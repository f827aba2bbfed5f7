namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class ResultDTO {
        
        private string messageField;
        
        private bool successfulField;
        
        private bool successfulFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public bool Successful {
            get {
                return this.successfulField;
            }
            set {
                this.successfulField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuccessfulSpecified {
            get {
                return this.successfulFieldSpecified;
            }
            set {
                this.successfulFieldSpecified = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class UserfieldDTO {
        
        private object blankValueField;
        
        private string captionField;
        
        private EditorType controlTypeField;
        
        private bool controlTypeFieldSpecified;
        
        private object defaultValueField;
        
        private string fieldNameField;
        
        private UserFieldDataType fieldTypeField;
        
        private bool fieldTypeFieldSpecified;
        
        private int lengthField;
        
        private bool lengthFieldSpecified;
        
        private string mapToFieldField;
        
        private string valueOptionsField;
        
        private string[] visibleDocumentTypesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public object BlankValue {
            get {
                return this.blankValueField;
            }
            set {
                this.blankValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Caption {
            get {
                return this.captionField;
            }
            set {
                this.captionField = value;
            }
        }
        
        /// <remarks/>
        public EditorType ControlType {
            get {
                return this.controlTypeField;
            }
            set {
                this.controlTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ControlTypeSpecified {
            get {
                return this.controlTypeFieldSpecified;
            }
            set {
                this.controlTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public object DefaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
            }
        }
        
        /// <remarks/>
        public UserFieldDataType FieldType {
            get {
                return this.fieldTypeField;
            }
            set {
                this.fieldTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FieldTypeSpecified {
            get {
                return this.fieldTypeFieldSpecified;
            }
            set {
                this.fieldTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LengthSpecified {
            get {
                return this.lengthFieldSpecified;
            }
            set {
                this.lengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MapToField {
            get {
                return this.mapToFieldField;
            }
            set {
                this.mapToFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ValueOptions {
            get {
                return this.valueOptionsField;
            }
            set {
                this.valueOptionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] VisibleDocumentTypes {
            get {
                return this.visibleDocumentTypesField;
            }
            set {
                this.visibleDocumentTypesField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class FullUserfieldDTO {
        
        private UserfieldDTO[] metadataField;
        
        private UserfieldValueDTO[][] udfValuesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public UserfieldDTO[] Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfUserfieldValueDTO")]
        [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)]
        public UserfieldValueDTO[][] UdfValues {
            get {
                return this.udfValuesField;
            }
            set {
                this.udfValuesField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class ItemUserfieldValueDTO {
        
        private string itemNumberField;
        
        private UserfieldValueDTO[] userFieldValuesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ItemNumber {
            get {
                return this.itemNumberField;
            }
            set {
                this.itemNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public UserfieldValueDTO[] UserFieldValues {
            get {
                return this.userFieldValuesField;
            }
            set {
                this.userFieldValuesField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class ContactSaveDTO {
        
        private string contactXmlField;
        
        private ResultDTO uDFPreScriptResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ContactXml {
            get {
                return this.contactXmlField;
            }
            set {
                this.contactXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultDTO UDFPreScriptResult {
            get {
                return this.uDFPreScriptResultField;
            }
            set {
                this.uDFPreScriptResultField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class FullProspectDTO {
        
        private string billToXMLField;
        
        private string prospectXMLField;
        
        private string shipToXMLField;
        
        private ResultDTO uDFPreScriptResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BillToXML {
            get {
                return this.billToXMLField;
            }
            set {
                this.billToXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProspectXML {
            get {
                return this.prospectXMLField;
            }
            set {
                this.prospectXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ShipToXML {
            get {
                return this.shipToXMLField;
            }
            set {
                this.shipToXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultDTO UDFPreScriptResult {
            get {
                return this.uDFPreScriptResultField;
            }
            set {
                this.uDFPreScriptResultField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class ItemMasterSaveDTO {
        
        private string itemMasterXMLField;
        
        private ResultDTO uDFPreScriptResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ItemMasterXML {
            get {
                return this.itemMasterXMLField;
            }
            set {
                this.itemMasterXMLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultDTO UDFPreScriptResult {
            get {
                return this.uDFPreScriptResultField;
            }
            set {
                this.uDFPreScriptResultField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class SalesDocumentSaveTransferResponseDTO {
        
        private ResultDTO lineUDFPreScriptResultField;
        
        private string postScriptMessageField;
        
        private string preScriptMessageField;
        
        private string salesDocumentXmlField;
        
        private ResultDTO uDFPreScriptResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultDTO LineUDFPreScriptResult {
            get {
                return this.lineUDFPreScriptResultField;
            }
            set {
                this.lineUDFPreScriptResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PostScriptMessage {
            get {
                return this.postScriptMessageField;
            }
            set {
                this.postScriptMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PreScriptMessage {
            get {
                return this.preScriptMessageField;
            }
            set {
                this.preScriptMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SalesDocumentXml {
            get {
                return this.salesDocumentXmlField;
            }
            set {
                this.salesDocumentXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultDTO UDFPreScriptResult {
            get {
                return this.uDFPreScriptResultField;
            }
            set {
                this.uDFPreScriptResultField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class SqliteDatabaseGeneratorResultsDTO {
        
        private string[] errorListOfBONamesField;
        
        private string syncFinishedUtcTimeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] ErrorListOfBONames {
            get {
                return this.errorListOfBONamesField;
            }
            set {
                this.errorListOfBONamesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SyncFinishedUtcTime {
            get {
                return this.syncFinishedUtcTimeField;
            }
            set {
                this.syncFinishedUtcTimeField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class ItemPriceRequestDTO {
        
        private string currencyField;
        
        private string customerNumField;
        
        private System.DateTime dateField;
        
        private bool dateFieldSpecified;
        
        private int itemIDField;
        
        private bool itemIDFieldSpecified;
        
        private string itemNumberField;
        
        private string locationField;
        
        private string priceLevelField;
        
        private decimal qtyField;
        
        private bool qtyFieldSpecified;
        
        private string salesDocIDField;
        
        private string salesDocTypeField;
        
        private string uOfMField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerNum {
            get {
                return this.customerNumField;
            }
            set {
                this.customerNumField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ItemID {
            get {
                return this.itemIDField;
            }
            set {
                this.itemIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItemIDSpecified {
            get {
                return this.itemIDFieldSpecified;
            }
            set {
                this.itemIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ItemNumber {
            get {
                return this.itemNumberField;
            }
            set {
                this.itemNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PriceLevel {
            get {
                return this.priceLevelField;
            }
            set {
                this.priceLevelField = value;
            }
        }
        
        /// <remarks/>
        public decimal Qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QtySpecified {
            get {
                return this.qtyFieldSpecified;
            }
            set {
                this.qtyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SalesDocID {
            get {
                return this.salesDocIDField;
            }
            set {
                this.salesDocIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SalesDocType {
            get {
                return this.salesDocTypeField;
            }
            set {
                this.salesDocTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UOfM {
            get {
                return this.uOfMField;
            }
            set {
                this.uOfMField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class ItemPriceResponseDTO {
        
        private decimal discountAmountField;
        
        private bool discountAmountFieldSpecified;
        
        private decimal discountPercentField;
        
        private bool discountPercentFieldSpecified;
        
        private decimal priceField;
        
        private bool priceFieldSpecified;
        
        private string priceSourceField;
        
        private bool successfulField;
        
        private bool successfulFieldSpecified;
        
        /// <remarks/>
        public decimal DiscountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                this.discountAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountAmountSpecified {
            get {
                return this.discountAmountFieldSpecified;
            }
            set {
                this.discountAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal DiscountPercent {
            get {
                return this.discountPercentField;
            }
            set {
                this.discountPercentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPercentSpecified {
            get {
                return this.discountPercentFieldSpecified;
            }
            set {
                this.discountPercentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceSpecified {
            get {
                return this.priceFieldSpecified;
            }
            set {
                this.priceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PriceSource {
            get {
                return this.priceSourceField;
            }
            set {
                this.priceSourceField = value;
            }
        }
        
        /// <remarks/>
        public bool Successful {
            get {
                return this.successfulField;
            }
            set {
                this.successfulField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuccessfulSpecified {
            get {
                return this.successfulFieldSpecified;
            }
            set {
                this.successfulFieldSpecified = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class ItemPriceListDTO {
        
        private ItemPriceListRowDTO[] rowsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ItemPriceListRowDTO[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class ItemPriceListRowDTO {
        
        private decimal discount_AmountField;
        
        private bool discount_AmountFieldSpecified;
        
        private decimal discount_PercentField;
        
        private bool discount_PercentFieldSpecified;
        
        private decimal from_QtyField;
        
        private bool from_QtyFieldSpecified;
        
        private decimal priceField;
        
        private bool priceFieldSpecified;
        
        private string price_SourceField;
        
        private decimal to_QtyField;
        
        private bool to_QtyFieldSpecified;
        
        /// <remarks/>
        public decimal Discount_Amount {
            get {
                return this.discount_AmountField;
            }
            set {
                this.discount_AmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discount_AmountSpecified {
            get {
                return this.discount_AmountFieldSpecified;
            }
            set {
                this.discount_AmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Discount_Percent {
            get {
                return this.discount_PercentField;
            }
            set {
                this.discount_PercentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discount_PercentSpecified {
            get {
                return this.discount_PercentFieldSpecified;
            }
            set {
                this.discount_PercentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal From_Qty {
            get {
                return this.from_QtyField;
            }
            set {
                this.from_QtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool From_QtySpecified {
            get {
                return this.from_QtyFieldSpecified;
            }
            set {
                this.from_QtyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceSpecified {
            get {
                return this.priceFieldSpecified;
            }
            set {
                this.priceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Price_Source {
            get {
                return this.price_SourceField;
            }
            set {
                this.price_SourceField = value;
            }
        }
        
        /// <remarks/>
        public decimal To_Qty {
            get {
                return this.to_QtyField;
            }
            set {
                this.to_QtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool To_QtySpecified {
            get {
                return this.to_QtyFieldSpecified;
            }
            set {
                this.to_QtyFieldSpecified = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class OfflineImagesListDTO {
        
        private bool endOfImagesField;
        
        private bool endOfImagesFieldSpecified;
        
        private string messageField;
        
        private OfflineImageDTO[] rowsField;
        
        private bool succeededField;
        
        private bool succeededFieldSpecified;
        
        /// <remarks/>
        public bool EndOfImages {
            get {
                return this.endOfImagesField;
            }
            set {
                this.endOfImagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndOfImagesSpecified {
            get {
                return this.endOfImagesFieldSpecified;
            }
            set {
                this.endOfImagesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public OfflineImageDTO[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
        
        /// <remarks/>
        public bool Succeeded {
            get {
                return this.succeededField;
            }
            set {
                this.succeededField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SucceededSpecified {
            get {
                return this.succeededFieldSpecified;
            }
            set {
                this.succeededFieldSpecified = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class OfflineImageDTO {
        
        private string aDRSCODEField;
        
        private byte[] imageField;
        
        private string imagePathField;
        
        private string master_IDField;
        
        private string master_TypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ADRSCODE {
            get {
                return this.aDRSCODEField;
            }
            set {
                this.aDRSCODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] Image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ImagePath {
            get {
                return this.imagePathField;
            }
            set {
                this.imagePathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Master_ID {
            get {
                return this.master_IDField;
            }
            set {
                this.master_IDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Master_Type {
            get {
                return this.master_TypeField;
            }
            set {
                this.master_TypeField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class QuickReportUserFieldDTO {
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class LoginResults {
        
        private string companyNameField;
        
        private string[] moduleNamesField;
        
        private PrimaryModule primaryModuleField;
        
        private bool primaryModuleFieldSpecified;
        
        private string[] serializedSecurityField;
        
        private string[] serializedSettingsField;
        
        private string serverCultureField;
        
        private string serverDecimalSeparatorField;
        
        private string serverVersionField;
        
        private string siteNameField;
        
        private string systemGroupField;
        
        private string targetProductField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] ModuleNames {
            get {
                return this.moduleNamesField;
            }
            set {
                this.moduleNamesField = value;
            }
        }
        
        /// <remarks/>
        public PrimaryModule PrimaryModule {
            get {
                return this.primaryModuleField;
            }
            set {
                this.primaryModuleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryModuleSpecified {
            get {
                return this.primaryModuleFieldSpecified;
            }
            set {
                this.primaryModuleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] SerializedSecurity {
            get {
                return this.serializedSecurityField;
            }
            set {
                this.serializedSecurityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] SerializedSettings {
            get {
                return this.serializedSettingsField;
            }
            set {
                this.serializedSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServerCulture {
            get {
                return this.serverCultureField;
            }
            set {
                this.serverCultureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServerDecimalSeparator {
            get {
                return this.serverDecimalSeparatorField;
            }
            set {
                this.serverDecimalSeparatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServerVersion {
            get {
                return this.serverVersionField;
            }
            set {
                this.serverVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SiteName {
            get {
                return this.siteNameField;
            }
            set {
                this.siteNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SystemGroup {
            get {
                return this.systemGroupField;
            }
            set {
                this.systemGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TargetProduct {
            get {
                return this.targetProductField;
            }
            set {
                this.targetProductField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class BreadCrumbDTO {
        
        private int categoryIdField;
        
        private bool categoryIdFieldSpecified;
        
        private string categoryNameField;
        
        /// <remarks/>
        public int CategoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CategoryIdSpecified {
            get {
                return this.categoryIdFieldSpecified;
            }
            set {
                this.categoryIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CategoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class CatalogSectionDTO {
        
        private int catalogIDField;
        
        private bool catalogIDFieldSpecified;
        
        private string catalogNameField;
        
        private int sectionCountField;
        
        private bool sectionCountFieldSpecified;
        
        private string sectionNameField;
        
        /// <remarks/>
        public int CatalogID {
            get {
                return this.catalogIDField;
            }
            set {
                this.catalogIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CatalogIDSpecified {
            get {
                return this.catalogIDFieldSpecified;
            }
            set {
                this.catalogIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CatalogName {
            get {
                return this.catalogNameField;
            }
            set {
                this.catalogNameField = value;
            }
        }
        
        /// <remarks/>
        public int SectionCount {
            get {
                return this.sectionCountField;
            }
            set {
                this.sectionCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SectionCountSpecified {
            get {
                return this.sectionCountFieldSpecified;
            }
            set {
                this.sectionCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SectionName {
            get {
                return this.sectionNameField;
            }
            set {
                this.sectionNameField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class CRMContactSaveDTO {
        
        private string cRMContactXmlField;
        
        private ResultDTO uDFPreScriptResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CRMContactXml {
            get {
                return this.cRMContactXmlField;
            }
            set {
                this.cRMContactXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultDTO UDFPreScriptResult {
            get {
                return this.uDFPreScriptResultField;
            }
            set {
                this.uDFPreScriptResultField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class CustomerSaveDTO {
        
        private string customerXmlField;
        
        private ResultDTO uDFPreScriptResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerXml {
            get {
                return this.customerXmlField;
            }
            set {
                this.customerXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultDTO UDFPreScriptResult {
            get {
                return this.uDFPreScriptResultField;
            }
            set {
                this.uDFPreScriptResultField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class InteractionSaveDTO {
        
        private string interactionXmlField;
        
        private ResultDTO uDFPreScriptResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string InteractionXml {
            get {
                return this.interactionXmlField;
            }
            set {
                this.interactionXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResultDTO UDFPreScriptResult {
            get {
                return this.uDFPreScriptResultField;
            }
            set {
                this.uDFPreScriptResultField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class FullLineItemDTO {
        
        private string serializedLineItemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string serializedLineItem {
            get {
                return this.serializedLineItemField;
            }
            set {
                this.serializedLineItemField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class LineItemNumberListDTO {
        
        private LineItemNumberDTO[] lineItemNumberDTOsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LineItemNumberDTO[] LineItemNumberDTOs {
            get {
                return this.lineItemNumberDTOsField;
            }
            set {
                this.lineItemNumberDTOsField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class LineItemNumberDTO {
        
        private int componentSequenceNumberField;
        
        private bool componentSequenceNumberFieldSpecified;
        
        private string itemNumberField;
        
        private int lineNumberField;
        
        private bool lineNumberFieldSpecified;
        
        /// <remarks/>
        public int ComponentSequenceNumber {
            get {
                return this.componentSequenceNumberField;
            }
            set {
                this.componentSequenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ComponentSequenceNumberSpecified {
            get {
                return this.componentSequenceNumberFieldSpecified;
            }
            set {
                this.componentSequenceNumberFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ItemNumber {
            get {
                return this.itemNumberField;
            }
            set {
                this.itemNumberField = value;
            }
        }
        
        /// <remarks/>
        public int LineNumber {
            get {
                return this.lineNumberField;
            }
            set {
                this.lineNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LineNumberSpecified {
            get {
                return this.lineNumberFieldSpecified;
            }
            set {
                this.lineNumberFieldSpecified = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public enum UserFieldDataType {
        
        /// <remarks/>
        ufString,
        
        /// <remarks/>
        ufInteger,
        
        /// <remarks/>
        ufDecimal,
        
        /// <remarks/>
        ufDateTime,
        
        /// <remarks/>
        ufBool,
        
        /// <remarks/>
        ufByteArray,
        
        /// <remarks/>
        ufQuickReport,
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public enum PrimaryModule {
        
        /// <remarks/>
        Core,
        
        /// <remarks/>
        AlleVia,
        
        /// <remarks/>
        CON_Core,
        
        /// <remarks/>
        SUB_Essentials,
        
        /// <remarks/>
        SUB_Professional,
        
        /// <remarks/>
        SUB_Enterprise,
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class ConvertOpportunityToQuoteRequest {
        
        private bool copyOpportunityContactsField;
        
        private string customerAddrXmlField;
        
        private string customerNumField;
        
        private int opportunityIdField;
        
        private int prospectIdField;
        
        private bool prospectIdFieldSpecified;
        
        /// <remarks/>
        public bool CopyOpportunityContacts {
            get {
                return this.copyOpportunityContactsField;
            }
            set {
                this.copyOpportunityContactsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerAddrXml {
            get {
                return this.customerAddrXmlField;
            }
            set {
                this.customerAddrXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerNum {
            get {
                return this.customerNumField;
            }
            set {
                this.customerNumField = value;
            }
        }
        
        /// <remarks/>
        public int OpportunityId {
            get {
                return this.opportunityIdField;
            }
            set {
                this.opportunityIdField = value;
            }
        }
        
        /// <remarks/>
        public int ProspectId {
            get {
                return this.prospectIdField;
            }
            set {
                this.prospectIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProspectIdSpecified {
            get {
                return this.prospectIdFieldSpecified;
            }
            set {
                this.prospectIdFieldSpecified = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class ConvertOpportunityToQuoteResult {
        
        private string messageField;
        
        private string salesDocXmlField;
        
        private bool successfulField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SalesDocXml {
            get {
                return this.salesDocXmlField;
            }
            set {
                this.salesDocXmlField = value;
            }
        }
        
        /// <remarks/>
        public bool Successful {
            get {
                return this.successfulField;
            }
            set {
                this.successfulField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class ConvertOpportunityToQuoteInfo {
        
        private string companyLinkXmlField;
        
        private bool hasCompanyLinksField;
        
        private bool hasExactlyOneCompanyLinkField;
        
        private bool hasOpportunityContactsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CompanyLinkXml {
            get {
                return this.companyLinkXmlField;
            }
            set {
                this.companyLinkXmlField = value;
            }
        }
        
        /// <remarks/>
        public bool HasCompanyLinks {
            get {
                return this.hasCompanyLinksField;
            }
            set {
                this.hasCompanyLinksField = value;
            }
        }
        
        /// <remarks/>
        public bool HasExactlyOneCompanyLink {
            get {
                return this.hasExactlyOneCompanyLinkField;
            }
            set {
                this.hasExactlyOneCompanyLinkField = value;
            }
        }
        
        /// <remarks/>
        public bool HasOpportunityContacts {
            get {
                return this.hasOpportunityContactsField;
            }
            set {
                this.hasOpportunityContactsField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class DispatchDataDTO {
        
        private string dispatchAppointmentStatesXmlField;
        
        private string dispatchAppointmentTypesXmlField;
        
        private string dispatchDriverXmlField;
        
        private string dispatchRoutesXmlField;
        
        private string dispatchVehicleXmlField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DispatchAppointmentStatesXml {
            get {
                return this.dispatchAppointmentStatesXmlField;
            }
            set {
                this.dispatchAppointmentStatesXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DispatchAppointmentTypesXml {
            get {
                return this.dispatchAppointmentTypesXmlField;
            }
            set {
                this.dispatchAppointmentTypesXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DispatchDriverXml {
            get {
                return this.dispatchDriverXmlField;
            }
            set {
                this.dispatchDriverXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DispatchRoutesXml {
            get {
                return this.dispatchRoutesXmlField;
            }
            set {
                this.dispatchRoutesXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DispatchVehicleXml {
            get {
                return this.dispatchVehicleXmlField;
            }
            set {
                this.dispatchVehicleXmlField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class ItemNumberSearchResponseDTO {
        
        private bool didFindExactMatchField;
        
        private string itemMasterXmlField;
        
        private UserfieldValueDTO[] itemRolldownUdfsField;
        
        /// <remarks/>
        public bool DidFindExactMatch {
            get {
                return this.didFindExactMatchField;
            }
            set {
                this.didFindExactMatchField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ItemMasterXml {
            get {
                return this.itemMasterXmlField;
            }
            set {
                this.itemMasterXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public UserfieldValueDTO[] ItemRolldownUdfs {
            get {
                return this.itemRolldownUdfsField;
            }
            set {
                this.itemRolldownUdfsField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class MatrixItemInfo {
        
        private string matrixDefinitionXmlField;
        
        private string matrixDetailsXmlField;
        
        private string matrixDimensionsXmlField;
        
        private string matrixMappedItemsXmlField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MatrixDefinitionXml {
            get {
                return this.matrixDefinitionXmlField;
            }
            set {
                this.matrixDefinitionXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MatrixDetailsXml {
            get {
                return this.matrixDetailsXmlField;
            }
            set {
                this.matrixDetailsXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MatrixDimensionsXml {
            get {
                return this.matrixDimensionsXmlField;
            }
            set {
                this.matrixDimensionsXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MatrixMappedItemsXml {
            get {
                return this.matrixMappedItemsXmlField;
            }
            set {
                this.matrixMappedItemsXmlField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class InitMatrixItemsRequest {
        
        private ChildMatrixItem[] childMatrixItemsField;
        
        private string matrixDefintionXmlField;
        
        private string parentMatrixItemNumberField;
        
        private string salesDocXmlField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ChildMatrixItem[] ChildMatrixItems {
            get {
                return this.childMatrixItemsField;
            }
            set {
                this.childMatrixItemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MatrixDefintionXml {
            get {
                return this.matrixDefintionXmlField;
            }
            set {
                this.matrixDefintionXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParentMatrixItemNumber {
            get {
                return this.parentMatrixItemNumberField;
            }
            set {
                this.parentMatrixItemNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SalesDocXml {
            get {
                return this.salesDocXmlField;
            }
            set {
                this.salesDocXmlField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class InitMatrixItemsResponse {
        
        private ItemUserfieldValueDTO[] itemUserfieldValuesField;
        
        private string lineItemsXmlField;
        
        private string[] warningsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ItemUserfieldValueDTO[] ItemUserfieldValues {
            get {
                return this.itemUserfieldValuesField;
            }
            set {
                this.itemUserfieldValuesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LineItemsXml {
            get {
                return this.lineItemsXmlField;
            }
            set {
                this.lineItemsXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] Warnings {
            get {
                return this.warningsField;
            }
            set {
                this.warningsField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class PrimaryVendorItemDTO {
        
        private string vendorIDField;
        
        private string vendorItemDescriptionField;
        
        private string vendorItemNumberField;
        
        private string vendorNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VendorID {
            get {
                return this.vendorIDField;
            }
            set {
                this.vendorIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VendorItemDescription {
            get {
                return this.vendorItemDescriptionField;
            }
            set {
                this.vendorItemDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VendorItemNumber {
            get {
                return this.vendorItemNumberField;
            }
            set {
                this.vendorItemNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VendorName {
            get {
                return this.vendorNameField;
            }
            set {
                this.vendorNameField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class SystemInfoDTO {
        
        private string companyNameField;
        
        private string databaseNameField;
        
        private string deviceAppVersionField;
        
        private string deviceOSVersionField;
        
        private string serverModeField;
        
        private string serverTypeField;
        
        private string serverVersionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DatabaseName {
            get {
                return this.databaseNameField;
            }
            set {
                this.databaseNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeviceAppVersion {
            get {
                return this.deviceAppVersionField;
            }
            set {
                this.deviceAppVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeviceOSVersion {
            get {
                return this.deviceOSVersionField;
            }
            set {
                this.deviceOSVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServerMode {
            get {
                return this.serverModeField;
            }
            set {
                this.serverModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServerType {
            get {
                return this.serverTypeField;
            }
            set {
                this.serverTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServerVersion {
            get {
                return this.serverVersionField;
            }
            set {
                this.serverVersionField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class TabManagerInfoDTO {
        
        private string tabManagerAssignedUdfXmlField;
        
        private string tabManagerFilterXmlField;
        
        private string tabManagerTabXmlField;
        
        private string userDefinedFieldMetadataJsonField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TabManagerAssignedUdfXml {
            get {
                return this.tabManagerAssignedUdfXmlField;
            }
            set {
                this.tabManagerAssignedUdfXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TabManagerFilterXml {
            get {
                return this.tabManagerFilterXmlField;
            }
            set {
                this.tabManagerFilterXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TabManagerTabXml {
            get {
                return this.tabManagerTabXmlField;
            }
            set {
                this.tabManagerTabXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserDefinedFieldMetadataJson {
            get {
                return this.userDefinedFieldMetadataJsonField;
            }
            set {
                this.userDefinedFieldMetadataJsonField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class EndOfDayReportDTO {
        
        private EndOfDayReportCustomerDTO[] customerReportsField;
        
        private int numDecimalsField;
        
        private string salesPersonIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public EndOfDayReportCustomerDTO[] CustomerReports {
            get {
                return this.customerReportsField;
            }
            set {
                this.customerReportsField = value;
            }
        }
        
        /// <remarks/>
        public int NumDecimals {
            get {
                return this.numDecimalsField;
            }
            set {
                this.numDecimalsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SalesPersonId {
            get {
                return this.salesPersonIdField;
            }
            set {
                this.salesPersonIdField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class EndOfDayReportCustomerDTO {
        
        private string customerNameField;
        
        private string customerNumberField;
        
        private decimal totalCashField;
        
        private decimal totalCheckField;
        
        private decimal totalCreditField;
        
        private EndOfDayReportTransactionDTO[] transactionsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerNumber {
            get {
                return this.customerNumberField;
            }
            set {
                this.customerNumberField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalCash {
            get {
                return this.totalCashField;
            }
            set {
                this.totalCashField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalCheck {
            get {
                return this.totalCheckField;
            }
            set {
                this.totalCheckField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalCredit {
            get {
                return this.totalCreditField;
            }
            set {
                this.totalCreditField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public EndOfDayReportTransactionDTO[] Transactions {
            get {
                return this.transactionsField;
            }
            set {
                this.transactionsField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class EndOfDayReportTransactionDTO {
        
        private string docNumField;
        
        private decimal docTotalField;
        
        private string docTypeField;
        
        private decimal paymentTotalField;
        
        private PaymentDTO[] paymentsField;
        
        private decimal subtotalField;
        
        private decimal taxField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DocNum {
            get {
                return this.docNumField;
            }
            set {
                this.docNumField = value;
            }
        }
        
        /// <remarks/>
        public decimal DocTotal {
            get {
                return this.docTotalField;
            }
            set {
                this.docTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DocType {
            get {
                return this.docTypeField;
            }
            set {
                this.docTypeField = value;
            }
        }
        
        /// <remarks/>
        public decimal PaymentTotal {
            get {
                return this.paymentTotalField;
            }
            set {
                this.paymentTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public PaymentDTO[] Payments {
            get {
                return this.paymentsField;
            }
            set {
                this.paymentsField = value;
            }
        }
        
        /// <remarks/>
        public decimal Subtotal {
            get {
                return this.subtotalField;
            }
            set {
                this.subtotalField = value;
            }
        }
        
        /// <remarks/>
        public decimal Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class PaymentDTO {
        
        private string informationField;
        
        private string paymentTypeField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Information {
            get {
                return this.informationField;
            }
            set {
                this.informationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
            }
        }
        
        /// <remarks/>
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
    }
    
}
