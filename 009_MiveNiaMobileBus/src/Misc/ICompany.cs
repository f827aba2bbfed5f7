/*
 * Company number, type, historical and has-contacts flags, plus turning an XML string into an
 * XmlDocument.
 */
using System.Xml;

namespace MiveNia.Mobile.Bus.Misc
{
	public interface ICompany
	{
		string CompanyNumber { get; }

		Company_Types CompanyType { get; }

		bool IsHistorical { get; }

		bool HasContacts { get; }


		XmlDocument Deserialize(string xml);
	}
}
