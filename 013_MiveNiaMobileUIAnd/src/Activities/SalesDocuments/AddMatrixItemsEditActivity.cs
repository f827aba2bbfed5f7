/*
 * An edit-list screen with one tab hosting AddMatrixItemsEditFrag, fed by intent extras that carry
 * a parent item number, a description and a serialized sales document. OnCreate runs the base
 * setup, then reads the extras, rebuilds the sales document from its XML and selects the first tab
 * if none is selected. The fragment's SelectionRequested event is attached in InitFrags and
 * detached in OnDestroy, while save and cancel do nothing on this screen.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.Fragment.App;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Data.Ares.Data;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.SharedConstants;
using MiveNia.Mobile.UI.And.Activities.EditLists;
using MiveNia.Mobile.UI.And.Fragments.SalesDocuments;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
    [Module(Title = "AddMatrixItems")]
    [Activity(Label = "Add Matrix Items", Theme = "@android:style/Theme.Black.NoTitleBar", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.KeyboardHidden)]
    public class AddMatrixItemsEditActivity : EditListContainerActivity
    {
        /// <summary>
        /// Keys for the intent extras; OnCreate reads the parent item number, description and sales
        /// document keys.
        /// </summary>
        public const string PARENT_ITEM_NUMBER_TAG = "PARENT_ITEM_NUMBER_TAG";
        public const string PARENT_DESCRIPTION_TAG = "PARENT_DESCRIPTION_TAG";
        public const string SALES_DOC_TAG = "SALES_DOC_TAG";
        public const string INITIALIZED_LINE_ITEMS_TAG = "INITIALIZED_LINE_ITEMS_TAG";

        [FragProp]
        public AddMatrixItemsEditFrag MatrixFrag { get; set; }
		
        public string ParentItemNumber { get; private set; }
        public string ParentDescription { get; private set; }
        public SalesDocument SalesDoc { get; private set; }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (Intent.HasExtra(PARENT_ITEM_NUMBER_TAG))
                ParentItemNumber = Intent.GetStringExtra(PARENT_ITEM_NUMBER_TAG);
            if (Intent.HasExtra(PARENT_DESCRIPTION_TAG))
                ParentDescription = Intent.GetStringExtra(PARENT_DESCRIPTION_TAG);
            if (Intent.HasExtra(SALES_DOC_TAG))
            {
                // The sales document is created whenever the extra exists, even when its XML is
                // blank; in that case it stays empty and is not deserialized.
                SalesDoc = new SalesDocument();
                var salesDocXML = Intent.GetStringExtra(SALES_DOC_TAG);
                if (!string.IsNullOrWhiteSpace(salesDocXML))
                    SalesDoc.Deserialize(salesDocXML);
            }

            UpdateScreen();
            // If no tab has been selected yet, the first displayable tab, the matrix tab added in
            // CreateTabs, is selected.
            if (_selectedTab == null)
                SelectTab(DisplayableTabList[0]);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            if (MatrixFrag != null)
                MatrixFrag.SelectionRequested -= FragOnSelectionRequested;
        }

        protected override void InitFrags(Bundle bundle)
        {
            // An existing fragment instance is kept; a new one is made only when none is set.
            if (MatrixFrag == null)
                MatrixFrag = new AddMatrixItemsEditFrag();

            // Removing before adding leaves exactly one subscription even when InitFrags runs
            // again on the same fragment.
            MatrixFrag.SelectionRequested -= FragOnSelectionRequested;
            MatrixFrag.SelectionRequested += FragOnSelectionRequested;
        }

        protected override void CreateTabs(bool isInitialLoad)
        {
            AddTab(ResourceStrings.AddMatrixItems, Resource.Drawable.matrix_items, MatrixFrag, "MatrixFrag");
        }

        public override void CancelChanges()
        {
        }
		
        /// <summary>
        /// Always reports false, since this screen does not save anything.
        /// </summary>
        public override bool PerformSave()
        {
            return false;
        }
    }
}
