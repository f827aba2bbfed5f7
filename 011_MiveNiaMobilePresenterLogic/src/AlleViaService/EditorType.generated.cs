using System.Xml.Serialization;

namespace MiveNia.Mobile.PresenterLogic.AlleViaService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.DTO")]
    public enum EditorType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Text")]
        Text,
        
        [System.Xml.Serialization.XmlEnumAttribute("Memo")]
        Memo,
        
        [System.Xml.Serialization.XmlEnumAttribute("Numeric")]
        Numeric,
        
        [System.Xml.Serialization.XmlEnumAttribute("Boolean")]
        Boolean,
        
        [System.Xml.Serialization.XmlEnumAttribute("Image")]
        Image,
        
        [System.Xml.Serialization.XmlEnumAttribute("SingleSelect")]
        SingleSelect,
        
        [System.Xml.Serialization.XmlEnumAttribute("MultiSelect")]
        MultiSelect,
        
        [System.Xml.Serialization.XmlEnumAttribute("QuickReport")]
        QuickReport,
        
        [System.Xml.Serialization.XmlEnumAttribute("CustomerLookup")]
        CustomerLookup,
    }
}
