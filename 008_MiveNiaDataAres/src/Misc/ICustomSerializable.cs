/*
 * Writes an object to an XML string and parses XML into an XmlDocument.
 */
using System.Xml;

namespace MiveNia.Data.Ares.Misc
{
    public interface ICustomSerializable
    {
        string Serialize();
        XmlDocument Deserialize(string xml);
    }
}
