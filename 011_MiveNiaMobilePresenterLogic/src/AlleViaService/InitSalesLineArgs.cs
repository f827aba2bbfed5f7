namespace MiveNia.Mobile.PresenterLogic.AlleViaService
{
    /// <summary>
    /// One line to initialise on a sales document: the item, its quantity and unit of measure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class InitSalesLineArgs
    {

        private object idField;

        private int qtyField;

        private bool qtyFieldSpecified;

        private string uOfMField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public object Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public int Qty
        {
            get
            {
                return this.qtyField;
            }
            set
            {
                this.qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QtySpecified
        {
            get
            {
                return this.qtyFieldSpecified;
            }
            set
            {
                this.qtyFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string UOfM
        {
            get
            {
                return this.uOfMField;
            }
            set
            {
                this.uOfMField = value;
            }
        }
    }
}
