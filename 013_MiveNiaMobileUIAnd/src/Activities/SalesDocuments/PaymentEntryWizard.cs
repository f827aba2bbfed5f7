/*
 * Runs a step-by-step payment entry for a sales order or invoice. The launcher hands over its
 * inputs through static fields, which OnCreate reads once. LoadPages then works out which payment
 * methods, transaction types and payment types the document allows, preselects any choice that has
 * a single option, and adds the first page still needed. The selections live in the wizard's Keys
 * dictionary, so selection callbacks, later pages and the background payment creation all read the
 * same state, and PreBack hooks remove a key when the user backs out. Card swipes received while
 * the activity is started are copied into the payment. WizardEndAction processes the payment in
 * the background and closes the activity as Ok or Canceled depending on the result.
 */
using Java.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Util;

using MiveNia.Accessories;
using MiveNia.Core.Attributes;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Args;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Misc.PayFabric;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.SharedConstants;
using MiveNia.Mobile.UI.And.App.EntryWizard;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.UI.And.Fragments;

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
	[Module(Title = "CreatePayment")]
	[Activity(Label = "Payment Entry", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	partial class PaymentEntryWizard : Wizard
	{
		#region "keys"
		/// <summary>
		/// Keys into the wizard's Keys dictionary for the current selections. A missing key reads
		/// back as None, or as null for the payment.
		/// </summary>
		public const string SELECTED_PAYMENT_TAG = "SelectedPayment";
		public const string SELECTED_PAYMENT_METHOD_TAG = "SelectedPaymentMethod";
		public const string SELECTED_TRANSACTION_TYPE_TAG = "SelectedTransactionMethod";
		public const string SELECTED_PAYMENT_TYPE_TAG = "SelectedPaymentType";
		#endregion
		/// <summary>
		/// Backing field for ExistingTransaction. Assign through the property so the payment method
		/// is forced as well.
		/// </summary>
		private PaymentSearch _existingTransaction;

		#region public 
		/// <summary>
		/// Payment being entered. It is null until TryInitializePaymentAndAddHeaderPageAsync stores
		/// the payment created for the current selections.
		/// </summary>
		public Payment FocusedPayment
		{
			get
			{
				if (this.Keys.ContainsKey(PaymentEntryWizard.SELECTED_PAYMENT_TAG))
				{
					return (MiveNia.Mobile.Bus.Payment)this.Keys[PaymentEntryWizard.SELECTED_PAYMENT_TAG];
				}
				return null;
			}
			set
			{
				UpdateRepo(PaymentEntryWizard.SELECTED_PAYMENT_TAG, value);
			}
		}

		public SalesDocument FocusedSalesDocument { get; set; }

		/// <summary>
		/// Hand-off fields set by the launching code before the activity starts. OnCreate copies
		/// them into instance state and resets them, so a later launch cannot pick up stale values.
		/// </summary>
		public static SalesDocument PassedSalesDoc;
		public static SwipeDataEventArgs PassedSwipeData;
		public static PaymentSearch PassedExistingTransaction;
		public static Transaction_Types PassedSelectedTransactionType;
		#endregion
		#region protected
		/// <summary>
		/// Setting a non-null transaction forces Credit_Card as the method, so LoadPages never
		/// shows the method page for an existing transaction.
		/// </summary>
		protected PaymentSearch ExistingTransaction
		{
			get
			{
				return this._existingTransaction;
			}
			set
			{
				this._existingTransaction = value;
				if (this._existingTransaction != null)
				{
					this.SelectedPaymentMethod = Payment_Methods.Credit_Card;
				}
			}
		}

		/// <summary>
		/// Transaction type of the existing transaction as mapped by PaymentHelper, or None when
		/// there is no existing transaction.
		/// </summary>
		protected Transaction_Types ExistingTransactionType
		{
            get
            {
				if (ExistingTransaction == null)
                {
					return Transaction_Types.None;
                }

				return PaymentHelper.Instance.GetTransactionType(ExistingTransaction.Vals.Transaction_Type);
            }
        }

		/// <summary>
		/// Swipe data from the launch or from a later swipe. A non-null value tells LoadPages and
		/// InitializePayment that a card was swiped.
		/// </summary>
		protected SwipeDataEventArgs CCHolder { get; set; }

		protected Payment_Methods SelectedPaymentMethod
		{
			get
			{
				if (this.Keys.ContainsKey(PaymentEntryWizard.SELECTED_PAYMENT_METHOD_TAG))
					return (Payment_Methods)this.Keys[PaymentEntryWizard.SELECTED_PAYMENT_METHOD_TAG];
				return Payment_Methods.None;
			}
			set
			{
				UpdateRepo(SELECTED_PAYMENT_METHOD_TAG, value);
			}
		}
		/// <summary>
		/// Removing the key makes SelectedPaymentMethod report None again.
		/// </summary>
		protected void ClearSelectedPaymentMethod()
		{
			if (this.Keys.ContainsKey(PaymentEntryWizard.SELECTED_PAYMENT_METHOD_TAG))
			{
				this.Keys.Remove(PaymentEntryWizard.SELECTED_PAYMENT_METHOD_TAG);
			}
		}

		protected Transaction_Types SelectedTransactionType
		{
			get
			{
				if (this.Keys.ContainsKey(PaymentEntryWizard.SELECTED_TRANSACTION_TYPE_TAG))
					return (Transaction_Types)this.Keys[PaymentEntryWizard.SELECTED_TRANSACTION_TYPE_TAG];
				return Transaction_Types.None;
			}
			set
			{
				UpdateRepo(SELECTED_TRANSACTION_TYPE_TAG, value);
			}
		}
		/// <summary>
		/// Used as the transaction type page's PreBack, so returning to that page starts with no
		/// choice stored.
		/// </summary>
		protected void ClearSelectedTransactionType()
		{
			if (this.Keys.ContainsKey(PaymentEntryWizard.SELECTED_TRANSACTION_TYPE_TAG))
			{
				this.Keys.Remove(PaymentEntryWizard.SELECTED_TRANSACTION_TYPE_TAG);
			}
		}

		protected Payment_Types SelectedPaymentType
		{
			get
			{
				if (this.Keys.ContainsKey(PaymentEntryWizard.SELECTED_PAYMENT_TYPE_TAG))
					return (Payment_Types)this.Keys[PaymentEntryWizard.SELECTED_PAYMENT_TYPE_TAG];
				return Payment_Types.None;
			}
			set
			{
				UpdateRepo(SELECTED_PAYMENT_TYPE_TAG, value);
			}
		}
		protected void ClearSelectedPaymentType()
		{
			if (this.Keys.ContainsKey(PaymentEntryWizard.SELECTED_PAYMENT_TYPE_TAG))
			{
				this.Keys.Remove(PaymentEntryWizard.SELECTED_PAYMENT_TYPE_TAG);
			}
		}

		/// <summary>
		/// Starts from the helper's list for the document kind, or from an empty list when the
		/// document is neither an order nor an invoice. It then drops Credit_Card when that method
		/// has no transaction type, and drops Nodus_PayFabric when PayFabric is disabled or has no
		/// transaction type. Example: order methods {Cash, Credit_Card, Nodus_PayFabric} with order
		/// transaction types {Capture}. Credit_Card needs Manual, so it is removed and {Cash,
		/// Nodus_PayFabric} remains.
		/// </summary>
		protected List<Payment_Methods> AvailablePaymentMethods
		{
			get
			{
				var availablePaymentMethods = new List<Payment_Methods>();

				if (FocusedSalesDocument.IsOrder)
				{
					availablePaymentMethods = PaymentHelper.Instance.AvailablePaymentMethodsOnOrders;
				}
				else if (FocusedSalesDocument.IsInvoice)
				{
					availablePaymentMethods = PaymentHelper.Instance.AvailablePaymentMethodsOnInvoices;
				}

				if (availablePaymentMethods.Contains(Payment_Methods.Credit_Card))
				{
					if (AvailableTransactionTypes(Payment_Methods.Credit_Card).Any() == false)
					{
						availablePaymentMethods.Remove(Payment_Methods.Credit_Card);
					}
				}

				if (availablePaymentMethods.Contains(Payment_Methods.Nodus_PayFabric))
				{
					if (!PayFabricUtils.IsPayFabricEnabled || AvailableTransactionTypes(Payment_Methods.Nodus_PayFabric).Any() == false)
					{
						availablePaymentMethods.Remove(Payment_Methods.Nodus_PayFabric);
					}
				}

				return availablePaymentMethods;
			}
		}

		/// <summary>
		/// Returns an empty list for any method other than Nodus_PayFabric or Credit_Card, and for
		/// documents that are neither orders nor invoices. For example, if orders allow
		/// {Manual, Credit}, Nodus_PayFabric yields {Credit} and Credit_Card yields
		/// {Manual}.
		/// </summary>
		protected List<Transaction_Types> AvailableTransactionTypes(Payment_Methods method)
		{
			var salesDocumentType = new List<Transaction_Types>();

			if (FocusedSalesDocument.IsOrder)
			{
				salesDocumentType = PaymentHelper.Instance.AvailableTransactionTypesOnOrders;
			}
			else if (FocusedSalesDocument.IsInvoice)
			{
				salesDocumentType = PaymentHelper.Instance.AvailableTransactionTypesOnInvoices;
			}
			else
			{
				// Neither an order nor an invoice, so no transaction type is offered for any
				// method.
				return new List<Transaction_Types>();
			}

			List<Transaction_Types> paymentMethodTransactionTypes;

			if (method == Payment_Methods.Nodus_PayFabric)
			{
				// The method fixes the candidate types: PayFabric can only offer Credit and
				// Capture, and Credit_Card can only offer Manual.
				paymentMethodTransactionTypes = new List<Transaction_Types> 
				{ 
					Transaction_Types.Credit, 
					Transaction_Types.Capture };
			}
			else if (method == Payment_Methods.Credit_Card)
			{
				paymentMethodTransactionTypes = new List<Transaction_Types> { Transaction_Types.Manual };
			}
			else
			{
				return new List<Transaction_Types>();
			}

			// Only show the intersection of the document type transaction types and the payment method transaction types
			return paymentMethodTransactionTypes.Intersect(salesDocumentType).ToList();
		}

		/// <summary>
		/// Invoices are fixed to the Payment type and orders use the helper's list. Any other
		/// document gets an empty list, which LoadPages reports as an error.
		/// </summary>
		protected List<Payment_Types> AvailablePaymentTypes
		{
			get
			{
				if (FocusedSalesDocument.IsOrder)
				{
					return PaymentHelper.Instance.AvailablePaymentTypesOnOrders;
				}
				else if (FocusedSalesDocument.IsInvoice)
				{
					return new List<Payment_Types> { Payment_Types.Payment };
				}
				
				return new List<Payment_Types>();
			}
		}

		/// <summary>
		/// True when the hosted web page replaces the native edit list. That needs PayFabric as the
		/// selected method and PayFabricUtils asking for the web view.
		/// </summary>
		public bool ShouldUseWebView
		{
			get
			{
				return SelectedPaymentMethod == Payment_Methods.Nodus_PayFabric
					&& PayFabricUtils.ShouldUseWebView;
			}
		}
		#endregion

		/// <summary>
		/// The hand-off is copied before base.OnCreate runs, so the document and selections are
		/// already set when the base wizard's creation logic executes. Assigning
		/// ExistingTransaction here also sets the method to Credit_Card when a transaction was
		/// passed.
		/// </summary>
		protected override void OnCreate(Bundle bundle)
		{
			FocusedSalesDocument = PassedSalesDoc;
			CCHolder = PassedSwipeData;
			ExistingTransaction = PassedExistingTransaction;
			SelectedTransactionType = PassedSelectedTransactionType;
			
			PassedSalesDoc = null;
			PassedSwipeData = null;
			PassedExistingTransaction = null;
			PassedSelectedTransactionType = Transaction_Types.None;

			base.OnCreate(bundle);
		}

		protected override void OnStart()
		{
			base.OnStart();
			// Removing before adding keeps at most one subscription, even if OnStart runs more
			// than once without an OnStop in between.
			AccessoryController.CardSwipe -= OnCardSwipe;
			AccessoryController.CardSwipe += OnCardSwipe;
		}

		protected override void OnStop()
		{
			base.OnStop();
			// Swipes are ignored while the activity is stopped.
			AccessoryController.CardSwipe -= OnCardSwipe;
		}

		protected override async void LoadPages()
		{
			#region Error Checking
			{
				// Selected invalid piece of System
				var errorMessage = (string)null;

				// The checks run in this order and only the first failure is reported. Its dialog
				// sets the result to Canceled and finishes the activity when OK is tapped, and no
				// page is added.
				if (!FocusedSalesDocument.IsOrder && !FocusedSalesDocument.IsInvoice)
				{
					errorMessage = ResourceMessages.PaymentWizardInvalidDocTypes;
				}
				else if (!AvailablePaymentMethods.Any())
				{
					errorMessage = ResourceMessages.PaymentWizardMissingPaymentMethods;
				}
				else if (!AvailablePaymentTypes.Any())
				{
					errorMessage = ResourceMessages.PaymentWizardMissingPaymentTypes;
				}
				else if (AvailablePaymentMethods.Count() == 1
					&& AvailablePaymentMethods[0] == Payment_Methods.Credit_Card
					&& AvailableTransactionTypes(Payment_Methods.Credit_Card).Any() == false)
				{
					errorMessage = ResourceMessages.PaymentWizardMissingTransactionTypes;
				}
				else if (AvailablePaymentMethods.Count() == 1
					&& AvailablePaymentMethods[0] == Payment_Methods.Nodus_PayFabric
					&& AvailableTransactionTypes(Payment_Methods.Nodus_PayFabric).Any() == false)
				{
					errorMessage = ResourceMessages.PaymentWizardMissingTransactionTypes;
				}

				if (errorMessage != null)
				{
					// Cancel because of an error
					this.RunOnUiThread(() =>
					{
						MessageBuilder.ShowMessage(this, ResourceMessages.Error, errorMessage, MessageBuilder.MessageType.Message,
							ResourceControls.OK, () =>
							{
								this.SetResult(Result.Canceled);
								this.Finish();
							}, null, null, null, null, false, false);
					});
					return;
				}
			}
			#endregion

			// Skip selecting payment method if only one is available
			if (AvailablePaymentMethods.Count() == 1)
			{
				// A single available method is preselected, so the method page is skipped.
				this.SelectedPaymentMethod = AvailablePaymentMethods.First();
			}

			// Skip selecting transaction type if we use a non-credit card payment type or if only one transaction type is available
			if (SelectedTransactionType == Transaction_Types.None)
			{
				if ((SelectedPaymentMethod == Payment_Methods.Nodus_PayFabric || AvailablePaymentMethods.Contains(Payment_Methods.Credit_Card) == false)
					&& AvailableTransactionTypes(Payment_Methods.Nodus_PayFabric).Count() == 1)
				{
					this.SelectedTransactionType = AvailableTransactionTypes(Payment_Methods.Nodus_PayFabric).First();
				}
				else if ((SelectedPaymentMethod == Payment_Methods.Credit_Card || AvailablePaymentMethods.Contains(Payment_Methods.Nodus_PayFabric) == false)
					&& AvailableTransactionTypes(Payment_Methods.Credit_Card).Count() == 1)
				{
					this.SelectedTransactionType = AvailableTransactionTypes(Payment_Methods.Credit_Card).First();
				}
			}

			// Skip selecting payment type if only one is available
			if (AvailablePaymentTypes.Count() == 1)
			{
				this.SelectedPaymentType = AvailablePaymentTypes.First();
			}

			// Determine first page
			if (ExistingTransaction != null)
			{
				if (SelectedTransactionType == Transaction_Types.None)
				{
					this.AddPage(this.TransactionTypeSelectPage);
				}
				else
				{
					// The early return skips GoToNextPage, because on failure the error dialog
					// finishes the activity.
					if (!await TryInitializePaymentAndAddHeaderPageAsync()) return;
				}
			}
			else if (CCHolder != null
			         && (AvailablePaymentMethods.Contains(Payment_Methods.Nodus_PayFabric) || AvailablePaymentMethods.Contains(Payment_Methods.Credit_Card)))
			{
				if (PayFabricUtils.IsPayFabricEnabled
				    && !PayFabricUtils.ShouldUseWebView
				    && AvailablePaymentMethods.Contains(Payment_Methods.Nodus_PayFabric))
				{
					SelectedPaymentMethod = Payment_Methods.Nodus_PayFabric;
				}
				else
				{
					SelectedPaymentMethod = Payment_Methods.Credit_Card;
				}

				if (SelectedTransactionType == Transaction_Types.None)
				{
					this.AddPage(this.TransactionTypeSelectPage);
				}
				else if (SelectedPaymentType == Payment_Types.None)
				{
					this.AddPage(this.PaymentTypeSelectPage);
				}
				else
				{
					if (!await TryInitializePaymentAndAddHeaderPageAsync()) return;
				}
			}
			else if (SelectedPaymentMethod == Payment_Methods.None)
			{
				this.AddPage(this.PaymentMethodSelectPage);
			}
			else if (SelectedPaymentMethod == Payment_Methods.Credit_Card || SelectedPaymentMethod == Payment_Methods.Nodus_PayFabric)
			{
				if (SelectedTransactionType == Transaction_Types.None)
				{
					this.AddPage(this.TransactionTypeSelectPage);
				}
				else if (SelectedPaymentType == Payment_Types.None)
				{
					this.AddPage(this.PaymentTypeSelectPage);
				}
				else
				{
					if (!await TryInitializePaymentAndAddHeaderPageAsync()) return;
				}
			}
			else if (SelectedPaymentType == Payment_Types.None)
			{
				this.AddPage(this.PaymentTypeSelectPage);
			}
			else 
			{
				if (!await TryInitializePaymentAndAddHeaderPageAsync()) return;
			}

			// Moves to the page added above.
			GoToNextPage();

		}

		


		/// <summary>
		/// Every swipe is stored and copied into the payment if one exists. An edit-list page is
		/// refreshed to show the card. On the method page the swipe picks the method the same way
		/// LoadPages does and advances. On any other page the swipe is only stored until the
		/// payment is created.
		/// </summary>
		public async void OnCardSwipe(Accessory device, SwipeDataEventArgs args)
		{
			PopulateWithSwipeArgs(args);

			if (CurrentPage?.Fragment is IWizardEditListPage)
			{
				(CurrentPage.Fragment as IWizardEditListPage).UpdateUI();
			}
			else if (CurrentPage?.Fragment is PaymentMethodsSelectPage)
			{
				if (PayFabricUtils.IsPayFabricEnabled
				    && !PayFabricUtils.ShouldUseWebView
				    && AvailablePaymentMethods.Contains(Payment_Methods.Nodus_PayFabric))
				{
					SelectedPaymentMethod = Payment_Methods.Nodus_PayFabric;
				}
				else if (AvailablePaymentMethods.Contains(Payment_Methods.Credit_Card))
				{
					SelectedPaymentMethod = Payment_Methods.Credit_Card;
				}

				// Advances only if one of the two card methods was available, or a method was
				// already selected.
				if (SelectedPaymentMethod != Payment_Methods.None)
				{
					await this.PaymentMethodSelectPageAddNextPageAsync();
				}
			}
		}

		#region PaymentMethodSelect
		/// <summary>
		/// Each read builds a new fragment and page. The tap callback stores the chosen method and
		/// continues with the shared next-step logic.
		/// </summary>
		protected WizardEntryPage PaymentMethodSelectPage
		{
			get
			{
				var paymentPage = new PaymentMethodsSelectPage();
				paymentPage.SetInfo(this.AvailablePaymentMethods,
					async (selectedPaymentMethod) =>
					{
						this.SelectedPaymentMethod = selectedPaymentMethod;
						await this.PaymentMethodSelectPageAddNextPageAsync();
					}, "");
				return new WizardEntryPage(paymentPage,
					ResourceControls.PaymentsEntry);
			}
		}

		/// <summary>
		/// Shared next step after a method is chosen by tap or swipe. The card methods still need a
		/// transaction type; after that the payment type is needed; once both are known the payment
		/// is created.
		/// </summary>
		private async Task PaymentMethodSelectPageAddNextPageAsync()
		{
			if ((SelectedPaymentMethod == Payment_Methods.Credit_Card || SelectedPaymentMethod == Payment_Methods.Nodus_PayFabric)
				&& SelectedTransactionType == Transaction_Types.None)
			{
				this.AddPage(this.TransactionTypeSelectPage);
			}
			else if (this.SelectedPaymentType == Payment_Types.None)
			{
				this.AddPage(this.PaymentTypeSelectPage);
			}
			else
			{
				if (!await TryInitializePaymentAndAddHeaderPageAsync()) return;
			}

			GoToNextPage();
		}
		#endregion

		#region TransactionTypeSelect
		/// <summary>
		/// Offers the types available for the selected method. For any method other than the two
		/// card methods this list is empty.
		/// </summary>
		protected WizardEntryPage TransactionTypeSelectPage
		{
			get
			{
				var transactionSelectPage = new TransactionTypesSelectPage();
				transactionSelectPage.SetInfo(AvailableTransactionTypes(SelectedPaymentMethod),
				async(selectedTransactionType) =>
				{
					this.SelectedTransactionType = selectedTransactionType;
					// Capture and Manual still go through the payment type page when no type is
					// stored. Any other type creates the payment at once with whatever payment
					// type is stored, including None.
					if (SelectedTransactionType == Transaction_Types.Capture
					    || SelectedTransactionType == Transaction_Types.Manual)
					{
						if (this.SelectedPaymentType == Payment_Types.None)
						{
							this.AddPage(this.PaymentTypeSelectPage);
						}
						else
						{
							if (!await TryInitializePaymentAndAddHeaderPageAsync()) return;
						}
					}
					else
					{
						if (!await TryInitializePaymentAndAddHeaderPageAsync()) return;
					}
					GoToNextPage();
				}, "");
				// PreBack clears the stored type so going forward again asks for it anew.
				return new WizardEntryPage(transactionSelectPage, 
					ResourceControls.PaymentsEntry)
					{
						PreBack = this.ClearSelectedTransactionType
					};
			}
		}
		#endregion

		#region PaymentTypeSelect
		protected WizardEntryPage PaymentTypeSelectPage
		{
			get
			{
				// The choice is stored before the payment is created. PreBack clears it when the
				// user backs out of this page.
				var paymentTypeSelectPage = new PaymentTypesSelectPage();
				paymentTypeSelectPage.SetInfo(this.AvailablePaymentTypes,
				async (selectedPaymentType) =>
				{
					this.SelectedPaymentType = selectedPaymentType;
					if (!await TryInitializePaymentAndAddHeaderPageAsync()) return;
					GoToNextPage();
				}, "");
				return new WizardEntryPage(paymentTypeSelectPage,
					ResourceControls.PaymentsEntry)
					{
						PreBack = this.ClearSelectedPaymentType
					};
			}
		}
		#endregion

		#region PaymentHeader
		protected WizardEntryPage PaymentHeaderEditPage
		{
			get
			{
				// The prefix selects the edit-list definition and is checked in order. Cash and
				// Check win over the transaction type, Reattempt_Save_To_GP wins over Manual, and
				// CreditCard is the fallback. Examples: Credit_Card with Manual gives
				// "ManualCreditCard", PayFabric with Reattempt_Save_To_GP gives
				// "ReattemptSaveToGP", and PayFabric with Capture gives "PayFabric".
				var prefix = "CreditCard";

				if (this.SelectedPaymentMethod == Payment_Methods.Cash)
				{
					prefix = "Cash";
				}
				else if (this.SelectedPaymentMethod == Payment_Methods.Check)
				{
					prefix = "Check";
				}
				else if (this.SelectedTransactionType == Transaction_Types.Reattempt_Save_To_GP)
				{
					prefix = "ReattemptSaveToGP";
				}
				else if (this.SelectedTransactionType == Transaction_Types.Manual)
				{
					prefix = "ManualCreditCard";
				}
				else if (this.SelectedPaymentMethod == Payment_Methods.Nodus_PayFabric)
				{
					prefix = "PayFabric";
				}

				IWizardEditListPage editListPage;
				WizardEntryPage wizardPage;

				// PayFabric payments are edited with PayFabricPaymentEditHelper and every other
				// method with PaymentEditHelper. Both pages get the document and the focused
				// payment.
				if (this.SelectedPaymentMethod == Payment_Methods.Nodus_PayFabric)
				{
					var paymentPage = new PaymentWizardEditListPage<PayFabricPaymentEditHelper>{SalesDoc = this.FocusedSalesDocument};
					paymentPage.InitFromValues(prefix, this.FocusedPayment);

					wizardPage = new WizardEntryPage(paymentPage, 
						ResourceControls.PaymentsEntry);
					editListPage = paymentPage;
				}
				else
				{
					var paymentPage = new PaymentWizardEditListPage<PaymentEditHelper>{SalesDoc = this.FocusedSalesDocument};
					paymentPage.InitFromValues(prefix, this.FocusedPayment);

					wizardPage = new WizardEntryPage(paymentPage,
					                                 ResourceControls.PaymentsEntry);
					editListPage = paymentPage;
				}

				editListPage.GetSelection = GetSelection;
				wizardPage.CanNext = editListPage.CanNext;
				// On Accept, a new PayFabric card whose bill-to may be edited gets the bill-to
				// page inserted before advancing. Otherwise the wizard simply advances.
				wizardPage.ProcessNextButtonPress = () =>
				{
					if (this.SelectedPaymentMethod == Payment_Methods.Nodus_PayFabric
						&& this.FocusedPayment.IsNewCard 
						&& PaymentHelper.Instance.CanEditBillTo)
					{
						this.AddPage(this.BillToEditPage);
					}

					this.GoToNextPage();
				};

				wizardPage.NeedsNextButton = NextButtonMode.ShowAccept;
				return wizardPage;
			}
		}
		#endregion

		#region PayFabricHeaderWeb
		/// <summary>
		/// Loads the hosted transaction page built from the payment and document. Next stays
		/// disabled, because completion is detected from loaded URLs in WebViewLoaded.
		/// </summary>
		protected WizardEntryPage PayFabricHeaderWebPage
		{
			get
			{
				var payFabricHeaderWebFrag = new WebViewFrag();
				payFabricHeaderWebFrag.RequestedUrl = PayFabricWebViewUtils.GetTransactionWebViewUrl(FocusedPayment, FocusedSalesDocument);
				payFabricHeaderWebFrag.WebViewLoaded += WebViewLoaded;

				return new WizardEntryPage(payFabricHeaderWebFrag,
					ResourceControls.PaymentsEntry)
					{
						CanNext = () => false,
						PreBack = () => 
						{ 
							// Detaching on Back stops this fragment's loads from reaching
							// WebViewLoaded.
							payFabricHeaderWebFrag.WebViewLoaded -= (WebViewLoaded);
						}
					};
			}
		}

		/// <summary>
		/// Runs for every page load in the web view. It injects the script sized to the screen,
		/// then checks whether the loaded URL marks the transaction as finished.
		/// </summary>
		private void WebViewLoaded(object sender, WebViewLoadedEventArgs args)
		{
			if (!(sender is WebViewFrag))
			{
				return;
			}

			var metrics = new DisplayMetrics();
			this.WindowManager.DefaultDisplay.GetMetrics(metrics);
			// Width in density-independent pixels. Example: 1080 px at density 3.0 gives 360 dp,
			// which is 350 or more, so the full script is used. 720 px at density 2.25 gives 320
			// dp, so the smaller script is used.
			var dpWidth = metrics.WidthPixels / metrics.Density;

			var webView = sender as WebViewFrag;

			if (dpWidth >= 350)
			{
				webView.EvaluateJavascript(PayFabricWebViewUtils.JavascriptToEvaluateOnTransactionPageLoad);
			}
			else
			{
				webView.EvaluateJavascript(PayFabricWebViewUtils.SmallerJavascriptToEvaluateOnTransactionPageLoad);
			}

			var parsedUrl = PayFabricWebViewUtils.ParseUrlForCompletion(args.Url);

			if (parsedUrl.IsDone)
			{
				// Detached on completion so further loads do not show the dialog again. OK
				// advances the wizard on success and goes back on failure.
				webView.WebViewLoaded -= (WebViewLoaded);
				if (parsedUrl.Successful == true)
				{
					MessageBuilder.ShowMessage(this, ResourceMessages.Success, parsedUrl.Message, MessageBuilder.MessageType.Message,
					ResourceControls.OK, GoToNextPage, null, null, null, null, false);
				}
				else
				{
					MessageBuilder.ShowMessage(this, ResourceMessages.Error, parsedUrl.Message, MessageBuilder.MessageType.Message,
					ResourceControls.OK, GoBack, null, null, null, null, false);
				}
			}
		}
		#endregion

		#region BillTo
		protected WizardEntryPage BillToEditPage
		{
			get
			{
				// Edits the same FocusedPayment with the "BillTo" definition, so bill-to changes
				// land on the payment that is processed at the end.
				var paymentPage = new PaymentWizardEditListPage<PaymentEditHelper>();
				paymentPage.InitFromValues("BillTo", this.FocusedPayment);
				paymentPage.GetSelection = GetSelection;
				return new WizardEntryPage(paymentPage, 
											ResourceStrings.BillTo)
												{
													CanNext = paymentPage.CanNext,
													ProcessNextButtonPress = () => { GoToNextPage(); },
													NeedsNextButton = NextButtonMode.ShowAccept
												};
			}
		}
		#endregion

		#region helper funcs
		/// <summary>
		/// Creates the payment for the selected method, transaction type and payment type off the
		/// UI thread, then adds the header page (the hosted page when the web view is used). On
		/// failure the error is shown and the wizard finishes as Canceled once it is dismissed.
		/// </summary>
		private async Task<bool> TryInitializePaymentAndAddHeaderPageAsync()
		{
			// Loading stays on while InitializePayment runs on a background task with the current
			// selections. The last argument passes whether swipe data is held.
			this.Loading = true;
			var result = await Task.Factory.StartNew(() => PaymentHelper.Instance.InitializePayment(FocusedSalesDocument,
				ExistingTransaction, SelectedPaymentMethod, SelectedTransactionType, SelectedPaymentType, CCHolder != null));
			this.Loading = false;

			if (!result.Succeeded)
			{
				MessageBuilder.ShowMessage(this, ResourceMessages.Error, result.Message, MessageBuilder.MessageType.Message,
					ResourceControls.OK, () =>
					{
						this.SetResult(Result.Canceled);
						this.Finish();
					}, null, null, null, null, false, false);
				return false;
			}

			// Storing the payment here is what lets the swipe copy and the header pages find it.
			this.FocusedPayment = result.Result;
			// The launch swipe data is copied into the payment once it exists.
			PopulateWithSwipeArgs();
			// The hosted web page is added when ShouldUseWebView holds, otherwise the native
			// edit-list page.
			this.AddPage(this.ShouldUseWebView ? this.PayFabricHeaderWebPage : this.PaymentHeaderEditPage);
			return true;
		}

		/// <summary>
		/// With args, the newest swipe replaces CCHolder first; without args, the stored swipe is
		/// reapplied. Fields are written only when the payment exists, the swipe has data and the
		/// web view is not used.
		/// </summary>
		private void PopulateWithSwipeArgs(SwipeDataEventArgs args = null)
		{
			if (args != null)
			{
				this.CCHolder = args;
			}

			// Populates the credit card information, if present
			var payment = FocusedPayment;
			if ((payment != null) && (this.CCHolder != null) && (this.CCHolder.Data != null) && !ShouldUseWebView)
			{
				// Credit_Card_ID is set to -1 and the description is emptied, together with the
				// swiped number, track data, expiry, name and card type.
				payment.Vals.Credit_Card_ID = -1;
				payment.Vals.CC_Description = string.Empty;
				payment.Vals.Credit_Card_Number = this.CCHolder.Data.Pan;
				payment.Vals.Credit_Card_Mag_Strip_Data = this.CCHolder.Data.Swipe;
				payment.Vals.Credit_Card_Expiration_Date = this.CCHolder.Data.ExpDate;
				payment.Vals.Credit_Card_Cardholder_Name = this.CCHolder.Data.FullName;
				payment.Vals.Card_Name = this.CCHolder.Data.CreditCardType;

				// PayFabric payments also get the swiped number through UpdateCardData, marked as
				// swiped.
				if (SelectedPaymentMethod == Payment_Methods.Nodus_PayFabric)
				{
					PayFabricUtils.UpdateCardData(payment, FocusedSalesDocument, this.CCHolder.Data.Pan, didSwipe: true);
				}
			}
		}
		#endregion

		/// <summary>
		/// Processing runs on a background task. Success shows the result and closes as Ok. A
		/// failure with the web view closes as Canceled. A native failure only shows a message and
		/// keeps the wizard open so the fields can be corrected; a blank message becomes the
		/// generic check-fields text.
		/// </summary>
		protected override async void WizardEndAction()
		{
			base.WizardEndAction();
			
			PaymentProcessingResult result = null;
			try
			{
				result = await ProcessPaymentAsync();

				this.Loading = false;

				if (result.Successful)
				{
					MessageBuilder.ShowMessage(this, ResourceMessages.Success, result.Message, MessageBuilder.MessageType.Message,
						null, () => { 
							// The amount is added unless a PayFabric result says the payment was
							// not saved to GP. Example: AmountReceived 100 and payment 25 give
							// 125.
							if (!(result is PayFabricPaymentProcessingResult) || (result as PayFabricPaymentProcessingResult).WasSavedToGP) {
								FocusedSalesDocument.AmountReceived += FocusedPayment.Vals.Amount;
							}
							this.SetResult(Result.Ok);
							this.Finish();
						}, null, null, null, null, false);
				}
				else
				{
					if (this.ShouldUseWebView)
					{
						MessageBuilder.ShowMessage(this, ResourceMessages.Error, result.Message, MessageBuilder.MessageType.Message,
						null, () => {
							this.SetResult(Result.Canceled);
							this.Finish();
						}, null, null, null, null, false);
					}
					else
					{
						var message = string.IsNullOrWhiteSpace(result.Message)
							? ResourceMessages.PaymentFailedCheckFields
							: result.Message;

						MessageBuilder.ShowMessage(this, ResourceMessages.Failed, message, 
							MessageBuilder.MessageType.Message);
					}
				}
			}
			catch (Exception ex)
			{
				// Exceptions that reach this point are shown as a Failed dialog, and the activity
				// stays open.
				this.Loading = false;
				MessageBuilder.ShowException(this, ex,
					title: ResourceMessages.Failed);
			}
		}

		private async Task<PaymentProcessingResult> ProcessPaymentAsync()
		{
			return await Task.Factory.StartNew(ProcessPayment);
		}

		/// <summary>
		/// Demo mode uses the demo processor. Otherwise non-PayFabric payments and
		/// Reattempt_Save_To_GP go to the mobile service as serialized payment and document, and
		/// other PayFabric payments go through PayFabricUtils.
		/// </summary>
		private PaymentProcessingResult ProcessPayment()
		{
			PaymentProcessingResult result = null;
			try
			{
				if (MiveNia.Core.Framework.App.IsDemo)
				{
					result = PaymentHelper.Instance.ProcessDemoPayment(FocusedPayment, FocusedSalesDocument);
				}
				else
				{
					if (FocusedPayment.Vals.Payment_Method != Payment_Methods.Nodus_PayFabric
					    || SelectedTransactionType == Transaction_Types.Reattempt_Save_To_GP)
					{
						result = (PaymentProcessingResult)MobileService.SVC.ProcessPayment(FocusedPayment.Serialize(), FocusedSalesDocument.Serialize());
					}
					else
					{
						result = PayFabricUtils.ProcessTransaction(FocusedPayment, FocusedSalesDocument);
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception becomes an unsuccessful result whose message is the failure text,
				// a colon and the exception message, so the caller sees no throw from here.
				result = new PaymentProcessingResult
				{
					Successful = false,
					Message = String.Format("{0}: {1}", ResourceMessages.PaymentProcessingFailedWithMsg, ex.Message)
				};
			}
			return result;
		}
	}
}
