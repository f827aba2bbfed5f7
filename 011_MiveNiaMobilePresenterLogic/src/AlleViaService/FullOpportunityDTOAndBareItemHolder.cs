namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Xml;

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public class FullOpportunityDTO {
        
        private UserfieldDTO[] lineItemUdfMetadataField;
        
        private UserfieldValueDTO[][] lineItemUdfValuesField;
        
        private ResultDTO lineUDFPreScriptResultField;
        
        private string opportunityXMLField;
        
        private string postScriptMessageField;
        
        private string preScriptMessageField;
        
        private ResultDTO uDFPreScriptResultField;
        
        [XmlArrayAttribute(IsNullable=true)]
        public UserfieldDTO[] LineItemUdfMetadata {
            get {
                return this.lineItemUdfMetadataField;
            }
            set {
                this.lineItemUdfMetadataField = value;
            }
        }
        
        [XmlArrayAttribute(IsNullable=true)]
        [XmlArrayItemAttribute("ArrayOfUserfieldValueDTO")]
        [XmlArrayItemAttribute(NestingLevel=1)]
        public UserfieldValueDTO[][] LineItemUdfValues {
            get {
                return this.lineItemUdfValuesField;
            }
            set {
                this.lineItemUdfValuesField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public ResultDTO LineUDFPreScriptResult {
            get {
                return this.lineUDFPreScriptResultField;
            }
            set {
                this.lineUDFPreScriptResultField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string OpportunityXML {
            get {
                return this.opportunityXMLField;
            }
            set {
                this.opportunityXMLField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string PostScriptMessage {
            get {
                return this.postScriptMessageField;
            }
            set {
                this.postScriptMessageField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string PreScriptMessage {
            get {
                return this.preScriptMessageField;
            }
            set {
                this.preScriptMessageField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public ResultDTO UDFPreScriptResult {
            get {
                return this.uDFPreScriptResultField;
            }
            set {
                this.uDFPreScriptResultField = value;
            }
        }
    }
    
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.Utils")]
    public class BareItemHolder {
        
        private string item_DescriptionField;
        
        private int item_IdField;
        
        private bool item_IdFieldSpecified;
        
        private bool item_Image_ExistsField;
        
        private bool item_Image_ExistsFieldSpecified;
        
        private string item_NumField;
        
        [XmlElementAttribute(IsNullable=true)]
        public string Item_Description {
            get {
                return this.item_DescriptionField;
            }
            set {
                this.item_DescriptionField = value;
            }
        }

        public int Item_Id {
            get {
                return this.item_IdField;
            }
            set {
                this.item_IdField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool Item_IdSpecified {
            get {
                return this.item_IdFieldSpecified;
            }
            set {
                this.item_IdFieldSpecified = value;
            }
        }
        
        public bool Item_Image_Exists {
            get {
                return this.item_Image_ExistsField;
            }
            set {
                this.item_Image_ExistsField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool Item_Image_ExistsSpecified {
            get {
                return this.item_Image_ExistsFieldSpecified;
            }
            set {
                this.item_Image_ExistsFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string Item_Num {
            get {
                return this.item_NumField;
            }
            set {
                this.item_NumField = value;
            }
        }
    }
}
