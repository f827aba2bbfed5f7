namespace MiveNia.Mobile.PresenterLogic.AlleViaService
{
    /// <summary>
    /// One child item of a matrix item picked for a sales document, with its quantity.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class ChildMatrixItem
    {

        private string itemNumberField;

        private string matrixMapField;

        private decimal quantityField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ItemNumber
        {
            get
            {
                return this.itemNumberField;
            }
            set
            {
                this.itemNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string MatrixMap
        {
            get
            {
                return this.matrixMapField;
            }
            set
            {
                this.matrixMapField = value;
            }
        }

        public decimal Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }
    }
}
