/*
 * Creates an interaction for the customer whose number comes in the CUSTOMER_NUM_TAG Intent extra.
 * The contact page lists that customer's contacts. A picked row is deserialized back into a
 * CustomerSearch to get its Contact_Person, and the save call is made with the customer number.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;

using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.UI.And.Fragments;
using MiveNia.Mobile.UI.And.Fragments.Contacts;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Activities.Interactions
{
	[Module(Title = "CreateCustomerInteraction")]
    [Activity(Label = "Customer Interaction Entry", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden)]
	class CustomerInteractionEntryWizard : BaseInteractionEntryWizard
	{
		#region Constants

		public const string CUSTOMER_NUM_TAG = "CustomerNum";

		#endregion

		#region Wizard Items

		protected bool CustomerNumExists { get { return Keys.ContainsKey(CUSTOMER_NUM_TAG); } }
		protected string CustomerNum
		{
			get
			{
				if (Keys.ContainsKey(CUSTOMER_NUM_TAG))
					return (string)Keys[CUSTOMER_NUM_TAG];
				return null;
			}
			set { UpdateRepo(CUSTOMER_NUM_TAG, value); }
		}

		#endregion

		#region Inherited Members

		protected override void OnCreate(Bundle bundle)
		{
			// Without the extra, CustomerNum stays null, and that null is used as the list filter
			// value and in the save call.
			if (Intent.HasExtra (CUSTOMER_NUM_TAG))
			{
				CustomerNum = Intent.GetStringExtra(CUSTOMER_NUM_TAG);
			}

			base.OnCreate(bundle);
		}

		protected override BOListFrag SetupSelectContactPage()
		{
			// The filters keep this customer's rows that have a non-empty contact person, so every
			// listed row has a name to copy.
			var list = new ContactListFrag ();
			list.AddFilter(CustomerSearch.Cols.Customer_Num, "=", CustomerNum);
			list.AddFilter (CustomerSearch.Cols.Contact_Person, "<>", string.Empty);
			return list;
		}

		/// <summary>
		/// The list reports a selection as a serialized row, which is read back as a
		/// CustomerSearch.
		/// </summary>
		protected override string RetrieveContactPersonFromXmlContact(string xmlContact)
		{
			var contact = new CustomerSearch ();
			contact.Deserialize (xmlContact);
			return contact.Vals.Contact_Person;
		}

		protected override SaveResult CreateInteraction(InteractionSaveHelper helper)
		{
			return helper.CreateCustomerInteraction(CustomerNum);	
		}

		#endregion
	}
}
