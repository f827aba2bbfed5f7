/*
 * Converts objects to and from XML text or streams with XmlSerializer, using UTF-8 for the string
 * forms.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace MiveNia.Data.Ares.Misc
{
	public class Persistor
	{
		public static string GetXml(object obj)
		{
			XmlSerializer ser = new XmlSerializer(obj.GetType());
			MemoryStream stream = new MemoryStream();
			ser.Serialize(stream, obj);
			// Only the first Length bytes of the buffer are decoded, since GetBuffer may return
			// unused trailing space.
			return Encoding.UTF8.GetString(stream.GetBuffer(), 0, (int)stream.Length);
		}

		public static object CreateFromXml(Type objType, string xml)
		{
			// Null or empty XML yields a new default instance of the type.
			if (string.IsNullOrEmpty(xml))
				return Activator.CreateInstance(objType);

			XmlSerializer ser = new XmlSerializer(objType);
			MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(xml));
			return ser.Deserialize(XmlReader.Create(stream, new XmlReaderSettings { XmlResolver = null }));
		}

		public static object CreateFromXml(Type objType, Stream stream)
		{
			XmlSerializer ser = new XmlSerializer(objType);
			return ser.Deserialize(XmlReader.Create(stream, new XmlReaderSettings { XmlResolver = null }));
		}
	}
}
