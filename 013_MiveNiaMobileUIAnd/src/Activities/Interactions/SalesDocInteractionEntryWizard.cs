/*
 * Interaction entry wizard tied to a sales document. OnCreate copies the document type, document
 * number and customer number from the intent into the shared Keys store before the base setup
 * runs. The contact page shows that customer's contacts that have a contact person. The person's
 * name is taken from a CustomerSearch XML, and the interaction is created from the document type
 * and number.
 */
using System;
using Android.App;
using Android.Content.PM;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Fragments;
using MiveNia.Mobile.UI.And.Fragments.Contacts;
using Attributes = MiveNia.Core.Attributes;

namespace MiveNia.Mobile.UI.And.Activities.Interactions
{
    [Attributes.Module(Title = "CreateSalesDocumentInteraction")]
    [Activity(Label = "Sales Document Interaction Entry", ConfigurationChanges = ConfigChanges.Orientation|ConfigChanges.ScreenSize|ConfigChanges.ScreenLayout|ConfigChanges.SmallestScreenSize)]
    class SalesDocInteractionEntryWizard : BaseInteractionEntryWizard
	{
		public const string SALES_DOC_TYPE_TAG = "SalesDocType";
		public const string SALES_DOC_NUM_TAG = "SalesDocNum";
		public const string CUSTOMER_NUM_TAG = "CustomerNum";

		protected bool SalesDocTypeExists { get { return Keys.ContainsKey(SALES_DOC_TYPE_TAG); } }
		/// <summary>
		/// Each of the three string properties returns null when its key is absent and writes
		/// through UpdateRepo.
		/// </summary>
		protected string SalesDocType
		{
			get
			{
				if (Keys.ContainsKey(SALES_DOC_TYPE_TAG))
				{
					return (string)Keys[SALES_DOC_TYPE_TAG];
				}
				else
				{
					return null;
				}
			}
			set
			{
				UpdateRepo(SALES_DOC_TYPE_TAG, value);
			}
		}

		protected bool SalesDocNumExists { get { return Keys.ContainsKey(SALES_DOC_NUM_TAG); } }
		protected string SalesDocNum
		{
			get
			{
				if (Keys.ContainsKey(SALES_DOC_NUM_TAG))
				{
					return (string)Keys[SALES_DOC_NUM_TAG];
				}
				else
				{
					return null;
				}
			}
			set
			{
				UpdateRepo(SALES_DOC_NUM_TAG, value);
			}
		}

		protected bool CustomerNumExists { get { return Keys.ContainsKey(CUSTOMER_NUM_TAG); } }
		protected string CustomerNum
		{
			get
			{
				if (Keys.ContainsKey(CUSTOMER_NUM_TAG))
				{
					return (string)Keys[CUSTOMER_NUM_TAG];
				}
				else
				{
					return null;
				}
			}
			set
			{
				UpdateRepo(CUSTOMER_NUM_TAG, value);
			}
		}

		protected override void OnCreate(Android.OS.Bundle bundle)
		{
			// Each extra is copied only when present, and before base.OnCreate so the base setup
			// can read them.
			if (Intent.HasExtra(SALES_DOC_TYPE_TAG))
				SalesDocType = Intent.GetStringExtra(SALES_DOC_TYPE_TAG);
			if (Intent.HasExtra(SALES_DOC_NUM_TAG))
				SalesDocNum = Intent.GetStringExtra(SALES_DOC_NUM_TAG);
			if (Intent.HasExtra(CUSTOMER_NUM_TAG))
				CustomerNum = Intent.GetStringExtra(CUSTOMER_NUM_TAG);

			base.OnCreate(bundle);
		}

		protected override BOListFrag SetupSelectContactPage()
		{
			var frag = new ContactListFrag();
			// Rows must match the customer number and have a non-empty contact person. A null
			// CustomerNum is passed through unchanged as the filter value.
			frag.AddFilter(CustomerSearch.Cols.Customer_Num, "=", CustomerNum);
			frag.AddFilter(CustomerSearch.Cols.Contact_Person, "<>", String.Empty);
			return frag;
		}

		protected override string RetrieveContactPersonFromXmlContact(string xmlContact)
		{
			var cs = new CustomerSearch();
			cs.Deserialize(xmlContact);

			// The selected row's XML is parsed as a CustomerSearch, and only its Contact_Person is
			// returned.
			return cs.Vals.Contact_Person;
		}

		protected override SaveResult CreateInteraction(InteractionSaveHelper helper)
		{
			// Only the document type and number are passed here, while CustomerNum is used just to
			// filter the contact page.
			return helper.CreateSalesDocumentInteraction(SalesDocType, SalesDocNum);
		}
	}
}
