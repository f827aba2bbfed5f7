/*
 * Contract for a contact record: call and email permission flags, phone, cellphone and email
 * values, formatted name and address strings, an id, a new-record flag, and copying onto a
 * BusinessObj.
 */
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus.Misc
{
	public interface ICRMContact
	{
		bool CanCall { get; }

		bool CanCallPhone { get; }

		bool CanCallCellphone { get; }

		bool CanEmail { get; }

		string CellphoneNumber { get; }

		int ContactId { get; }

		string EmailAddress { get; }

		string FormattedFirstAndLastName { get; }

		string FormattedName { get; }

		string FormattedAddressWithoutName { get; }

		bool IsNew { get; }

		string PhoneNumber { get; }

		void CopyTo(BusinessObj busObj);
	}
}
