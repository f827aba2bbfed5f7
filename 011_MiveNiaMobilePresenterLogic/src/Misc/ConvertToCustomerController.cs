/*
 * Turns a prospect into a customer. When online, it sends both serialized records to the mobile
 * service and returns the customer the service sends back. When offline, it fills in the customer
 * locally from the prospect's class setting, contacts, opportunity links, interactions and user
 * fields, marks the prospect historical and queues a conversion record. Queued records sit in a
 * static list that is loaded on first use and numbered by NextID. PerformAllQueuedConversions
 * later reports Waiting and Failed entries to the service, and ClearAllCompletedConversions
 * removes the ones that finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public static class ConvertToCustomerController
    {
		/// <summary>
		/// Loaded lazily: the first access creates and loads the list, and every later access
		/// reuses that same shared instance.
		/// </summary>
		private static QueuedProspectConversion_List _queuedConversions;
		public static QueuedProspectConversion_List QueuedConversions
        {
			get{
				if(_queuedConversions == null) {
					_queuedConversions = new QueuedProspectConversion_List();
					_queuedConversions.Load();
				}

				return _queuedConversions;
			}
        }

		/// <summary>
		/// -1 marks "not yet seeded"; once any ID has been handed out it is never reseeded from the
		/// queue.
		/// </summary>
		static int _nextID = -1;
		public static int NextID
		{
			get{
				// Seeds from the highest queued ID, so with IDs 3 and 7 queued the first call
				// returns 8 and the next 9; with an empty queue the first call returns 0.
				if(_nextID == -1 && QueuedConversions.Any()) {
					_nextID = QueuedConversions.Max(qf => qf.Vals.ID);
				}

				return ++_nextID;
			}
		}

        /// <summary>
        /// Re-reads the system setting on every access, so each check during one conversion queries
        /// it again.
        /// </summary>
        private static bool _areUdfsAvailableOffline
			{get{ return PermissionsController.GetSystemSetting("Should_Sync_UDFs", false); }}

        public static OperationResult<Customer> ConvertProspectToCustomer(Customer cust, Prospect pros)
        {
			// Set before branching so that both the online and the offline path carry the convert
			// action.
			cust.Vals.Customer_Save_Action = Customer_Save_Actions.Convert_Prospect;
			if(App.IsOffline) {
				return ConvertProspectToCustomerOffline(cust, pros);
			}
			else {
				return ConvertProspectToCustomerOnline(cust, pros);
			}
        }

		private static OperationResult<Customer> ConvertProspectToCustomerOnline(Customer cust, Prospect pros)
		{
			try
            {
                // Only the deserialized reply is returned; the caller's cust object is left as it
                // was, and any exception from the call or the parsing becomes a failure result.
                string returnCustXml = null;

				MiveNia.Core.Misc.Utils.WrapCall(() => {
                    returnCustXml = MobileService.SVC.ConvertProspectToCustomer(cust.Serialize(), pros.Serialize());
                });

                var newCust = new Customer();

				newCust.Deserialize(returnCustXml);

				return OperationResult<Customer>.GetSuccessResult(newCust);
			}
			catch(Exception ex) {
				return OperationResult<Customer>.GetResultForException(ex);
			}
		}

		private static OperationResult<Customer> ConvertProspectToCustomerOffline(Customer cust, Prospect pros)
		{
			try
			{
				// A blank prospect name falls back to the prospect number.
				cust.Vals.Customer_Name = String.IsNullOrWhiteSpace(pros.Vals.Prospect_Name) ? pros.Vals.Prospect_Number : pros.Vals.Prospect_Name;

				var customerClass = PermissionsController.GetSecurityPermission("Prospect_Customer_Class", string.Empty);
				if(!string.IsNullOrWhiteSpace(customerClass)) {
					// Drops the last " --" and everything after it, so "RETAIL -- Retail" becomes
					// "RETAIL"; a match at index 0 is left untouched.
					var lastIndex = customerClass.LastIndexOf(" --");
					if(lastIndex > 0) {
						customerClass = customerClass.Substring(0, lastIndex);
					}

					var classPuller = Utils.SetupDataPuller<CustomerClass, CustomerClass_List>(
						new SqlWhere(CustomerClass.Cols.Customer_Class, "=", customerClass),
						MobileService.SVC.GetCustomerClassList);

					// Only the first matching class supplies defaults; if there is no match, the
					// class is skipped without an error.
					if(classPuller.List.Any()) {
						cust.SetCustomerClassDefaults(classPuller.List.FirstOrDefault());
					}
				}

				// Prospect values override the class defaults only when they are non-blank.
				if(!string.IsNullOrWhiteSpace(pros.Vals.Sales_Person_ID)) {
					cust.Vals.Sales_Person_ID = pros.Vals.Sales_Person_ID;
				}
				if(!string.IsNullOrWhiteSpace(pros.Vals.Sales_Territory)) {
					cust.Vals.Sales_Territory = pros.Vals.Sales_Territory;
				}

				// Saved once here and again at the end of ConvertContacts, after the address codes
				// are filled in.
				cust.Save();

				ConvertContacts(cust, pros);

				var prosOppLinkPuller = Utils.SetupDataPuller<OpportunityProspectLink, OpportunityProspectLink_List>(
					new SqlWhere(OpportunityProspectLink.Cols.Prospect_ID, "=", pros.Vals.Prospect_ID), null);
				prosOppLinkPuller.List.ForEach(oppProsLink => {
					new OpportunityCustomerLink {
						Vals = {
							Customer_Num = cust.Vals.Customer_Num,
							Opportunity_ID = oppProsLink.Vals.Opportunity_ID
						}
					}.Save();
				});

				var prosIxnPuller = Utils.SetupDataPuller<ProspectInteraction, ProspectInteraction_List>(
					new SqlWhere(ProspectInteraction.Cols.Prospect_ID, "=", pros.Vals.Prospect_ID),
					MobileService.SVC.GetProspectInteractionList);
				prosIxnPuller.List.ForEach(interact => {
					new CustomerInteractionLink {
						Vals = {
							Customer_Num = cust.Vals.Customer_Num,
							Interaction_ID = interact.Vals.Interaction_ID
						}
					}.Save();
				});

				// User field values are copied only when the setting allows it; the same flag is
				// stored on the queued record below.
				if (_areUdfsAvailableOffline) {
					var userfieldValues = OfflineMappedUtils.GetCustomerSharedProspectUserFieldValues(pros.Vals.Prospect_ID).ToArray();
					if(userfieldValues.Length > 0) {
						OfflineUserfieldController.SaveCustomerUserFieldValues(userfieldValues, cust.Vals.Customer_Num);
					}
				}

				// The prospect is kept, but marked historical and pointed at the new customer
				// number.
				pros.Vals.Historical = true;
				pros.Vals.Customer_Num = cust.Vals.Customer_Num;
				pros.Save();

				// Prospects with a negative ID get no queue entry, so no service completion is
				// ever sent for them.
				if(pros.Vals.Prospect_ID >= 0) {
					var conversion = QueuedConversions.AddNewChild();
					conversion.Vals.ID = NextID;
					conversion.Vals.Prospect_ID = pros.Vals.Prospect_ID;
					conversion.Vals.Customer_Num = cust.Vals.Customer_Num;
					conversion.Vals.Conversion_Status = Conversion_Statuss.Waiting;
					conversion.Vals.Did_Copy_UDFs_Offline = _areUdfsAvailableOffline;
					conversion.Save();
				}
				
				return OperationResult<Customer>.GetSuccessResult(cust);
			}
			catch(Exception ex) {
				return OperationResult<Customer>.GetResultForException(ex);
			}
		}

		/// <summary>
		/// Builds one customer address per prospect contact, in ascending contact ID order. It
		/// keeps address codes unique, fills any empty customer address roles from the first
		/// address and saves all the addresses before saving the customer again.
		/// </summary>
		private static void ConvertContacts(Customer cust, Prospect pros)
		{
			var addrDictionary = new Dictionary<string, CustomerAddr>();
			CustomerAddr firstAddr = null;

			var numUnnamedContacts = 0;

			var prosContactPuller = Utils.SetupDataPuller<ProspectContact, ProspectContact_List>(
				new SqlWhere(ProspectContact.Cols.Prospect_ID, "=", pros.Vals.Prospect_ID) {
					OrderBy = String.Format("{0} asc", ProspectContact.Cols.Contact_ID)
				},
				MobileService.SVC.GetProspectContactList);
			prosContactPuller.List.ForEach(crmContact => {
				// The total count is passed so that a lone contact is treated as primary.
				var custAddr = ConvertCrmContactToCustomerAddr(cust, pros, crmContact, prosContactPuller.List.Count());
				// A blank or repeated code is replaced by the localized address label plus a
				// counter, so two contacts both coded with the same name give the name and then
				// "label 1".
				if (String.IsNullOrWhiteSpace(custAddr.Vals.Address_Code) 
					|| addrDictionary.ContainsKey(custAddr.Vals.Address_Code)) {
					custAddr.Vals.Address_Code = String.Format("{0} {1}", ResourceStrings.AddressCaptialized, ++numUnnamedContacts);
				}
				
				addrDictionary.Add(custAddr.Vals.Address_Code, custAddr);
				if(firstAddr == null) {
					firstAddr = custAddr;
				}
			});

			// Roles that no contact claimed default to the first address built.
			if(firstAddr != null) {
				if(String.IsNullOrWhiteSpace(cust.Vals.Main_Addr_Code)) {
					cust.Vals.Main_Addr_Code = firstAddr.Vals.Address_Code;
				}
				if(String.IsNullOrWhiteSpace(cust.Vals.Primary_Bill_To_Addr_Code)) {
					cust.Vals.Primary_Bill_To_Addr_Code = firstAddr.Vals.Address_Code;
				}
				if(String.IsNullOrWhiteSpace(cust.Vals.Primary_Ship_To_Addr_Code)) {
					cust.Vals.Primary_Ship_To_Addr_Code = firstAddr.Vals.Address_Code;
				}
				if(String.IsNullOrWhiteSpace(cust.Vals.Statement_To_Addr_Code)) {
					cust.Vals.Statement_To_Addr_Code = firstAddr.Vals.Address_Code;
				}
			}

			// The main address takes the customer's salesperson and territory.
			if(addrDictionary.ContainsKey(cust.Vals.Main_Addr_Code)) {
				var mainAddr = addrDictionary[cust.Vals.Main_Addr_Code];

                mainAddr.Vals.Sales_Person_ID = cust.Vals.Sales_Person_ID;
                mainAddr.Vals.Sales_Territory = cust.Vals.Sales_Territory;
			}

			// Addresses are saved before the customer so its address codes point at stored
			// addresses.
			foreach(var currAddr in addrDictionary.Values) {
				currAddr.Save();
			}

			cust.Save();
		}

		/// <summary>
		/// Compares the contact ID, as a string, with each of the prospect's role fields. For every
		/// role that matches, it sets the matching customer address code to this address's code,
		/// and it returns an address that has not been saved yet.
		/// </summary>
		private static CustomerAddr ConvertCrmContactToCustomerAddr(Customer cust, Prospect pros, ProspectContact contact, int prospectContactCount)
		{
			var custAddr = new CustomerAddr();
			if(contact.Vals.Contact_ID.ToString() == pros.Vals.Primary_Address
			   || prospectContactCount == 1) {//if theres only one contact/address at all its primary
				custAddr.Vals.Address_Code = ResourceStrings.PrimaryCapitalized;
				cust.Vals.Main_Addr_Code = custAddr.Vals.Address_Code;
			}

			if(contact.Vals.Contact_ID.ToString() == pros.Vals.Primary_Bill_To) {
				// A contact that already has a code (e.g. "Primary") keeps it and also takes the
				// other roles, so every code the customer takes names this one address.
				if(String.IsNullOrWhiteSpace(custAddr.Vals.Address_Code)) {
					custAddr.Vals.Address_Code = ResourceStrings.BillingCapitalized;
				}

				cust.Vals.Primary_Bill_To_Addr_Code = custAddr.Vals.Address_Code;
			}
			if(contact.Vals.Contact_ID.ToString() == pros.Vals.Primary_Ship_To) {
				if(String.IsNullOrWhiteSpace(custAddr.Vals.Address_Code)) {
					custAddr.Vals.Address_Code = ResourceStrings.ShippingCapitalized;
				}

				cust.Vals.Primary_Ship_To_Addr_Code = custAddr.Vals.Address_Code;
			}
			if(contact.Vals.Contact_ID.ToString() == pros.Vals.Statement_To) {
				if(String.IsNullOrWhiteSpace(custAddr.Vals.Address_Code)) {
					custAddr.Vals.Address_Code = ResourceStrings.StatementCapitalized;
				}

				cust.Vals.Statement_To_Addr_Code = custAddr.Vals.Address_Code;
			}

			// A contact with no role gets "First Last" cut to 15 characters, so a 20-character
			// name keeps its first 15.
			if(String.IsNullOrWhiteSpace(custAddr.Vals.Address_Code)) {
				var name = contact.Vals.First_Name + " " + contact.Vals.Last_Name;
				if(name.Length > 15) {
					name = name.Substring(0, 15);
				}
				custAddr.Vals.Address_Code = name;
			}

			// At most three lines are used; any further lines are dropped.
			var addrLines = MiveNia.Core.Misc.Utils.SplitLineBreakDelimitedString(contact.Vals.Address);
			if(addrLines.Any()) {
				custAddr.Vals.Address_Line_1 = addrLines[0];
			}
			if(addrLines.Length > 1) {
				custAddr.Vals.Address_Line_2 = addrLines[1];
			}
			if (addrLines.Length > 2) {
				custAddr.Vals.Address_Line_3 = addrLines[2];
			}

			custAddr.Vals.City = contact.Vals.City;
			custAddr.Vals.State = contact.Vals.State;
			custAddr.Vals.Zip = contact.Vals.Zip;

			custAddr.Vals.Country_Code = contact.Vals.Country_Code;

			custAddr.Vals.Phone_1 = contact.Vals.Phone_1;
			custAddr.Vals.Phone_2 = contact.Vals.Phone_2;
			// The contact's third phone number becomes the fax number.
			custAddr.Vals.Fax = contact.Vals.Phone_3;

			custAddr.Vals.Dont_Email = contact.Vals.Do_Not_Email;
			custAddr.Vals.Dont_Fax = contact.Vals.Do_Not_Fax;
			custAddr.Vals.Dont_Mail = contact.Vals.Do_Not_Mail;

			custAddr.Vals.Customer_Num = cust.Vals.Customer_Num;

			custAddr.Vals.Created_On = DateTime.Now;
			// Copied from Created_On so that both timestamps are exactly equal.
			custAddr.Vals.Changed_On = custAddr.Vals.Created_On;

			custAddr.Vals.Email = contact.Vals.Email_Address;

			var contactPerson = contact.FormattedName;
			// The formatted name is cut to 61 characters.
			if (contactPerson.Length > 61) {
				contactPerson = contactPerson.Substring(0, 61);
			}
				
			custAddr.Vals.Contact_Person = contactPerson;

			if(_areUdfsAvailableOffline) {
				var userfieldValues = OfflineMappedUtils.GetContactSharedCRMContactUserFieldValues(contact.Vals.Contact_ID).ToArray();
				if(userfieldValues.Length > 0) {
					// Contact user fields are stored under the customer number and the code this
					// address holds at this point.
					OfflineUserfieldController.SaveContactUserFieldValues(userfieldValues, custAddr.Vals.Customer_Num, custAddr.Vals.Address_Code);
				}
			}

			return custAddr;
		}

		/// <summary>
		/// Retries Failed entries as well as Waiting ones; Ignored and Completed entries are
		/// skipped.
		/// </summary>
		public static void PerformAllQueuedConversions()
		{
			foreach(var currConversion in QueuedConversions.Where(q => q.Vals.Conversion_Status == Conversion_Statuss.Waiting || 
			                                                      		q.Vals.Conversion_Status == Conversion_Statuss.Failed)) {
				// Each entry is handled on its own, so one service failure is recorded on that
				// entry while the loop goes on with the rest.
				try {
					MobileService.SVC.CompleteOfflineProspectConversion(
						currConversion.Vals.Prospect_ID, true, currConversion.Vals.Customer_Num, currConversion.Vals.Did_Copy_UDFs_Offline, true);

					currConversion.Vals.Failure_Message = string.Empty;
					currConversion.Vals.Conversion_Status = Conversion_Statuss.Completed;
					currConversion.SaveLocal();
				}
				catch(Exception ex) {
					currConversion.Vals.Failure_Message = ex.Message;
					currConversion.Vals.Conversion_Status = Conversion_Statuss.Failed;
					currConversion.SaveLocal();
				}
			}
		}

		public static void ClearAllCompletedConversions()
		{
			// ToList takes a snapshot first, because RemoveQueuedConversion changes the list being
			// filtered.
			QueuedConversions
				.Where(q => q.Vals.Conversion_Status == Conversion_Statuss.Completed)
				.ToList()
				.ForEach(RemoveQueuedConversion);
		}

		public static void RemoveQueuedConversion(QueuedProspectConversion conversion)
		{
			// Taken out of the cached list so that later enumerations no longer include it.
			QueuedConversions.Remove(conversion);
			conversion.Delete();
			conversion.Save();
		}

		public static void ResetIgnoredConversions()
		{
			// Moves Ignored entries back to Waiting so the next PerformAllQueuedConversions picks
			// them up; nothing is saved here, so the change lives only in the cached list.
			foreach(var currFailed in QueuedConversions.Where(q => q.Vals.Conversion_Status == Conversion_Statuss.Ignored).ToList()) {
				currFailed.Vals.Conversion_Status = Conversion_Statuss.Waiting;
			}
		}
    }
}
