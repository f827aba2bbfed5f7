namespace MiveNia.Mobile.PresenterLogic.AlleViaService
{
    /// <summary>
    /// The sales document, serialized, and the lines to initialise on it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class InitSalesLineListArgs
    {

        private string salesDocXMLField;

        private InitSalesLineArgs[] salesLinesField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string SalesDocXML
        {
            get
            {
                return this.salesDocXMLField;
            }
            set
            {
                this.salesDocXMLField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public InitSalesLineArgs[] SalesLines
        {
            get
            {
                return this.salesLinesField;
            }
            set
            {
                this.salesLinesField = value;
            }
        }
    }
}
