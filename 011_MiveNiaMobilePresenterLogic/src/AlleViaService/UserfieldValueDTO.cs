using System.Xml.Serialization;
using MiveNia.Mobile.Bus.Misc;

namespace MiveNia.Mobile.PresenterLogic.AlleViaService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public partial class UserfieldValueDTO : IUserfieldValue
    {

        private string fieldNameField;

        private UserFieldDataType fieldTypeField;

        private bool fieldTypeFieldSpecified;

        private object valueField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string FieldName
        {
            get
            {
                return this.fieldNameField;
            }
            set
            {
                this.fieldNameField = value;
            }
        }

        public UserFieldDataType FieldType
        {
            get
            {
                return this.fieldTypeField;
            }
            set
            {
                this.fieldTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FieldTypeSpecified
        {
            get
            {
                return this.fieldTypeFieldSpecified;
            }
            set
            {
                this.fieldTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public object Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
