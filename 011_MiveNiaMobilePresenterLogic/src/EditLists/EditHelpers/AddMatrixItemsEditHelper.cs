/*
 * Lets the user pick one option per dimension of a matrix parent item, collect the resulting child
 * items with quantities, and send them to the mobile service to become sales line items. Init
 * supplies the parent and the sales document, and LoadMatrixItemInfo then fills the dimension,
 * option and mapping lists and the empty per-dimension selections. After loading, the cached defs
 * are cleared and RebuildHolders is raised. The edit rows read and write through GetValue and
 * SetValue, which send the four fixed fields through reflection and dimension names to
 * SelectedDimensionOptions. AddItem turns the current selections into a child item appended to
 * AddedItems, mirrored in the NumAddedItems row, and InitializeAddedItems posts that list and
 * raises MatrixItemsInitialized with the returned line items.
 */
namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;

using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.ExtensionMethods;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Args;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Utils = MiveNia.Core.Misc.Utils;

public class AddMatrixItemsEditHelper
    : BaseEditListHelper
{
    /// <summary>
    /// Records only the last change made to AddedItems, so AddItem can tell an immediate repeat of
    /// the same add from one that follows a deletion.
    /// </summary>
    private enum MatrixItemAction
    {
        None,
        Add,
        Delete
    }

    public event EventHandler RebuildHolders;
    public event EventHandler LeaveScreen;
    public event EventHandler<SalesLineItemsInitializedEventArgs> MatrixItemsInitialized;

    /// <summary>
    /// Besides their row order around the dimension rows in GetDefs, these two arrays choose which
    /// properties ReflectedProperties exposes to GetValue and SetValue.
    /// </summary>
    private static readonly string[] _topSectionFields = new[]
    {
        "ParentItemNumber",
        "ParentDescription"
    };

    private static readonly string[] _bottomSectionFields = new[]
    {
        "Quantity",
        "NumAddedItems"
    };

    private SalesDocument _salesDoc;
    private MatrixDefinition _matrixDefinition;
    private MatrixDimension_List _dimensions;
    private MatrixDetail_List _dimensionOptions;
    private MatrixMappedItem_List _mappedItems;
    private Dictionary<string, IEditDef> _defs;
    private MatrixItemAction _lastAction = MatrixItemAction.None;

    public override string PreferredTitle => ResourceStrings.AddMatrixItems;
    public string ParentItemNumber { get; set; }
    public string ParentDescription { get; set; }
    public decimal Quantity { get; set; }
    /// <summary>
    /// Computed with no setter, so SetValue skips it because CanWrite is false.
    /// </summary>
    public int NumAddedItems => this.AddedItems.Count;

    private Dictionary<string, PropertyInfo> _reflectedProperties;
    /// <summary>
    /// Built once, on first use, and holds the four public instance properties named in the two
    /// field arrays, keyed by property name.
    /// </summary>
    protected Dictionary<string, PropertyInfo> ReflectedProperties
    {
        get
        {
            if (_reflectedProperties == null)
            {
                _reflectedProperties = typeof(AddMatrixItemsEditHelper)
                    .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(prop => _topSectionFields.Contains(prop.Name) || _bottomSectionFields.Contains(prop.Name))
                    .ToDictionary(prop => prop.Name, prop => prop);
            }

            return _reflectedProperties;
        }
    }

    protected Dictionary<string, string> SelectedDimensionOptions { get; set; }
    public List<ChildMatrixItem> AddedItems { get; private set; }
    /// <summary>
    /// Goes through GetDefs, so reading it before any defs exist builds the whole set. It is null
    /// if the NumAddedItems entry is missing.
    /// </summary>
    protected SimpleSelectionDef AddedItemsDef
    {
        get
        {
            this.GetDefs().TryGetValue("NumAddedItems", out var @def);
            return def as SimpleSelectionDef;
        }
    }

    /// <summary>
    /// Read again on every use. A setting text that does not parse, such as "abc", falls back to 1.
    /// </summary>
    protected decimal DefaultQuantity =>
        decimal.TryParse(PermissionsController.GetSystemSetting("Default_Matrix_Item_Quantity", "1"), out var quantity)
            ? quantity
            : decimal.One;

    public AddMatrixItemsEditHelper()
    {
        this.AddedItems = new();
        this.Quantity = this.DefaultQuantity;
    }

    public void Init(string parentItemNumber, string parentDescription, SalesDocument salesDoc)
    {
        this.ParentItemNumber = parentItemNumber;
        this.ParentDescription = parentDescription;
        _salesDoc = salesDoc;
    }

    /// <summary>
    /// Rows are cached in this order: top fields, dimensions sorted by Dimension_Seq, then bottom
    /// fields. Before LoadMatrixItemInfo, _dimensions is null and only the four fixed rows appear.
    /// Dictionary.Add throws if a dimension shares a name with a fixed field.
    /// </summary>
    public override Dictionary<string, IEditDef> GetDefs()
    {
        if (_defs == null)
        {
            _defs = new Dictionary<string, IEditDef>();

            foreach(var fieldName in _topSectionFields)
            {
                _defs.Add(fieldName, this.BuildCellDefinition(fieldName));
            }

            if (_dimensions != null)
            {
                foreach (var dimension in _dimensions.OrderBy(dim => dim.Vals.Dimension_Seq))
                {
                    _defs.Add(dimension.Vals.Dimension, this.BuildCellDefinition(dimension));
                }
            }

            foreach(var fieldName in _bottomSectionFields)
            {
                _defs.Add(fieldName, this.BuildCellDefinition(fieldName));
            }
        }
        
        return _defs;
    }

    /// <summary>
    /// Fixed names are matched first. Any other name builds a selection row for the dimension of
    /// that name, and an unmatched name returns null.
    /// </summary>
    public override IEditDef BuildCellDefinition(string colName)
    {
        IEditDef def = null;

        if (colName.spEquals("ParentItemNumber"))
        {
            def = new TextEditDef(this, colName, ResourceStrings.ParentItemNumber)
            {
                IsReadOnly = true
            };
        }
        else if (colName.spEquals("ParentDescription"))
        {
            def = new TextEditDef(this, colName, ResourceStrings.ParentDescription)
            {
                IsReadOnly = true
            };
        }
        else if (colName.spEquals("Quantity"))
        {
            // Needs _salesDoc, so Init must run before the defs are built.
            def = new DecimalEditDef(this, colName, ResourceStrings.Quantity, _salesDoc.IsInvoice);
        }
        else if (colName.spEquals("NumAddedItems"))
        {
            def = new SimpleSelectionDef(this, colName, ResourceStrings.AddedItems, new List<string>(), null, SelectionColumnDisplayType.ValueAndDescription)
            {
                IsDeleteMode = true,
                ItemDeletedDelegate = this.OnMatrixItemDeleted
            };

            // The new def is passed in directly because AddedItemsDef would look it up in _defs,
            // which is still being filled here and does not yet contain NumAddedItems.
            this.RefreshAddedItemsDef(def as SimpleSelectionDef);
        }
        else if (_dimensions.Any(dim => dim.Vals.Dimension.spEquals(colName)))
        {
            def = this.BuildCellDefinition(_dimensions.First(dim => dim.Vals.Dimension.spEquals(colName)));
        }

        return def;
    }

    /// <summary>
    /// Choices are this dimension's options sorted by Option_Seq, and the option text is both the
    /// value shown and the value stored.
    /// </summary>
    private IEditDef BuildCellDefinition(MatrixDimension dimension)
    {
        var dimensionOptions = _dimensionOptions
            .Where(det => det.Vals.Dimension.spEquals(dimension.Vals.Dimension))
            .OrderBy(det => det.Vals.Option_Seq)
            .Select(det => det.Vals.Option)
            .ToList();
            
        return new SimpleSelectionDef(this, dimension.Vals.Dimension, dimension.Vals.Dimension, dimensionOptions);
    }

    /// <summary>
    /// The index matches AddedItems because RefreshAddedItemsDef builds the row's lists in
    /// AddedItems order. Marking Delete stops the next add of the same map from being flagged as a
    /// duplicate.
    /// </summary>
    private void OnMatrixItemDeleted(int index)
    {
        this.AddedItems.RemoveAt(index);
        _lastAction = MatrixItemAction.Delete;
        this.AddedItemsDef?.UpdateUI();
    }

    /// <summary>
    /// Fixed fields are read by reflection, and dimension names return the chosen option text,
    /// which is empty until one is picked.
    /// </summary>
    public override object GetValue(string colName, Type colType = null)
    {
        if (this.ReflectedProperties.ContainsKey(colName))
        {
            return this.ReflectedProperties[colName].GetValue(this);
        }
        else if (this.SelectedDimensionOptions.ContainsKey(colName))
        {
            return this.SelectedDimensionOptions[colName];
        }

        return null;
    }

    /// <summary>
    /// ChangeType converts the incoming value to the property type, so "2.5" becomes 2.5m for
    /// Quantity. Dimension values are stored as text, and names that match neither set are ignored.
    /// </summary>
    public override void SetValue(string colName, object value)
    {
        if (this.ReflectedProperties.ContainsKey(colName))
        {
            var property = this.ReflectedProperties[colName];

            if (property.CanWrite)
            {
                value = Convert.ChangeType(value, property.PropertyType);
                property.SetValue(this, value);
            }
        }
        else if (this.SelectedDimensionOptions.ContainsKey(colName))
        {
            this.SelectedDimensionOptions[colName] = value.ToString();
        }
    }

    /// <summary>
    /// Runs synchronously, wrapping the service call. Any failure, including a null info or a bad
    /// payload, clears busy and shows an error prompt whose callback raises LeaveScreen.
    /// </summary>
    public void LoadMatrixItemInfo()
    {
        this.TriggerSetBusy(true);

        try
        {
            MatrixItemInfo info = null;

            Utils.WrapCall(() =>
            {
                info = MobileService.SVC.GetMatrixItemInformation(this.ParentItemNumber);
            });

            _matrixDefinition = new MatrixDefinition();
            _matrixDefinition.Deserialize(info.MatrixDefinitionXml);

            _dimensions = new MatrixDimension_List();
            _dimensions.Deserialize(info.MatrixDimensionsXml);

            _dimensionOptions = new MatrixDetail_List();
            _dimensionOptions.Deserialize(info.MatrixDetailsXml);

            _mappedItems = new MatrixMappedItem_List();
            _mappedItems.Deserialize(info.MatrixMappedItemsXml);

            if (string.IsNullOrWhiteSpace(this.ParentDescription))
            {
                this.ParentDescription = _matrixDefinition.Vals.Description;
            }

            // Resets every dimension to an empty selection. Two dimensions with the same name make
            // ToDictionary throw, which ends in the catch block.
            this.SelectedDimensionOptions = _dimensions.ToDictionary(dim => dim.Vals.Dimension, dim => string.Empty);
            // Clearing the cache makes the next GetDefs include the dimension rows that now exist.
            _defs = null;
            this.TriggerRebuildHolders();

            this.TriggerSetBusy(false);
        }
        catch (Exception ex)
        {
            this.TriggerSetBusy(false);
            this.TriggerErrorPrompt(ex, ResourceMessages.FailedToLoadMatrixItemInformation, this.TriggerLeaveScreen);
        }
    }

    /// <summary>
    /// Runs the load on the thread pool, so its events and prompts are raised from that background
    /// thread.
    /// </summary>
    public Task LoadMatrixItemInfoAsync()
    {
        return Task.Run((Action)this.LoadMatrixItemInfo);
    }

    private void TriggerRebuildHolders()
    {
        this.RebuildHolders?.Invoke(this, EventArgs.Empty);
    }

    private void TriggerLeaveScreen()
    {
        this.LeaveScreen?.Invoke(this, EventArgs.Empty);
    }

    private void TriggerMatrixItemsInitialized(SalesLineItemsInitializedEventArgs args)
    {
        this.MatrixItemsInitialized?.Invoke(this, args);
    }

    /// <summary>
    /// Keeps AddedItems and only resets the entry fields for the next item.
    /// </summary>
    public void ClearFields()
    {
        // The keys are copied first because assigning to the dictionary while enumerating its Keys
        // throws.
        this.SelectedDimensionOptions.Keys.ToList().ForEach(key => this.SelectedDimensionOptions[key] = string.Empty);
        this.Quantity = this.DefaultQuantity;
        this.UpdateUI();
    }

    public void AddItem()
    {
        // Missing selections are reported by dimension name. Only a zero Quantity is rejected, so
        // negative values pass this check.
        var incompleteFields = this.SelectedDimensionOptions.Where(dim => string.IsNullOrWhiteSpace(dim.Value)).Select(dim => dim.Key).ToList();

        if (this.Quantity == decimal.Zero)
        {
            incompleteFields.Add(ResourceStrings.Quantity);
        }

        if (incompleteFields.Any())
        {
            this.TriggerPrompt(ResourceMessages.Error, ResourceMessages.PopulateFollowingFieldsToAddMatrixItem + ": " + string.Join(", ", incompleteFields));
            return;
        }

        // Example: with Color at seq 1 and Size at seq 2, selecting Size=M and Color=Red, where
        // Red has Option_Key "RD" and M has none, gives "RD\tM". A selection matching no known
        // option is dropped from the map.
        var matrixMap = string.Join("\t", this.SelectedDimensionOptions
            .Where(kvp => _dimensions.Any(dim => dim.Vals.Dimension.spEquals(kvp.Key)))
            .OrderBy(kvp => _dimensions.First(dim => dim.Vals.Dimension.spEquals(kvp.Key)).Vals.Dimension_Seq)
            .Select(kvp => _dimensionOptions.FirstOrDefault(opt => opt.Vals.Dimension.spEquals(kvp.Key) && opt.Vals.Option.spEquals(kvp.Value)))
            .Where(opt => opt != null)
            .Select(opt => string.IsNullOrWhiteSpace(opt.Vals.Option_Key) ? opt.Vals.Option : opt.Vals.Option_Key));
        var mappedItem = _mappedItems.FirstOrDefault(mi => mi.Vals.Matrix_Map.spEquals(matrixMap));
        // mappedItem may be null here when no mapped entry matches the map.
        var itemNumber = _matrixDefinition.GetChildItemNumber(matrixMap, this.ParentItemNumber, mappedItem);

        if (string.IsNullOrWhiteSpace(itemNumber))
        {
            // A mapped non-inventory item gets its own message when the matrix disallows
            // non-inventory items, and every other miss gets the generic one.
            if (!_matrixDefinition.Vals.Allow_Non_Inven && !string.IsNullOrWhiteSpace(mappedItem?.Vals.Item_Number) && mappedItem.Vals.Is_Non_Inventory)
            {
                this.TriggerPrompt(ResourceMessages.Error, ResourceMessages.TheSelectedDimensionOptionsDoNotCorrespondToAnInventoryItem);
                return;
            }

            this.TriggerPrompt(ResourceMessages.Error, ResourceMessages.TheSelectedDimensionOptionsDoNotCorrespondToAnItemNumber);
            return;
        }

        // flagging double add (notifying user)
        if (_lastAction == MatrixItemAction.Add && this.AddedItems.Any() && this.AddedItems.Last().MatrixMap.spEquals(matrixMap))
        {
            this.TriggerPrompt(
                ResourceMessages.PossibleDuplicate, 
                string.Format(ResourceMessages.ItemWasJustAddedWantToAddAgainFormatted, itemNumber, this.AddedItems.Last().Quantity.ToString("####0.#####")),
                ResourceControls.Yes,
                () => {
                    AddItem(matrixMap, itemNumber, this.Quantity);
                },
                ResourceControls.No,
                null);
        }
        else
        {
            AddItem(matrixMap, itemNumber, this.Quantity);
        }
    }

    /// <summary>
    /// Every successful add goes through here, so the list row, the duplicate check and the toast
    /// stay in step.
    /// </summary>
    private void AddItem(string matrixMap, string itemNumber, decimal qty)
    {
        var child = new ChildMatrixItem
        {
            MatrixMap = matrixMap,
            ItemNumber = itemNumber,
            Quantity = qty
        };

        this.AddedItems.Add(child);
        _lastAction = MatrixItemAction.Add;
        this.RefreshAddedItemsDef();
        this.TriggerToast(ResourceMessages.Added + " " + itemNumber + ".");
    }

    private void RefreshAddedItemsDef(SimpleSelectionDef addedItemsDef = null)
    {
        if (addedItemsDef == null)
        {
            addedItemsDef = this.AddedItemsDef;
        }

        var itemNumbers = this.AddedItems.Select(item => item.ItemNumber).ToList();
        // The format drops trailing zeros but keeps a leading zero, so 2.50 shows as "2.5" and 0.5
        // as "0.5".
        var quantities = this.AddedItems.Select(item => item.Quantity.ToString("####0.#####")).ToList();

        // The item-number and quantity lists run in parallel, index for index.
        addedItemsDef?.UpdateLists(itemNumbers, quantities);
        addedItemsDef?.UpdateUI();
    }

    public void RestoreAddedItems(List<ChildMatrixItem> addedItems)
    {
        // The caller's list instance is kept as is, so later adds and deletions change that same
        // list. _lastAction is left unchanged.
        this.AddedItems = addedItems;
        this.RefreshAddedItemsDef();
    }

    public void InitializeAddedItems()
    {
        // An empty list only prompts, and the service is not called.
        if (!this.AddedItems.Any())
        {
            this.TriggerPrompt(ResourceStrings.NoItemsSelected, ResourceMessages.YouHaveNotAddedItem);
            return;
        }

        try
        {
            this.TriggerSetBusy(true);

            var request = new InitMatrixItemsRequest
            {
                ParentMatrixItemNumber = this.ParentItemNumber,
                MatrixDefintionXml = _matrixDefinition.Serialize(),
                SalesDocXml = _salesDoc.SerializeWithoutLineItems(),
                ChildMatrixItems = this.AddedItems.ToArray()
            };

            InitMatrixItemsResponse response = null;

            Utils.WrapCall(() =>
            {
                response = MobileService.SVC.InitMatrixItems(request);
            });

            var lineItems = new SalesLineItem_List();
            // A failure in the call or in deserializing falls through to the catch block with a
            // generic failure prompt.
            lineItems.Deserialize(response.LineItemsXml);

            var initializedArgs = new SalesLineItemsInitializedEventArgs(lineItems, response.ItemUserfieldValues);

            // Busy is cleared before any prompt, so the prompt is not hidden behind the busy
            // state.
            this.TriggerSetBusy(false);

            // will either exception or return the response
            if (response.Warnings.Any())
            {
                // Warnings are joined with blank lines between them.
                var warning = string.Join(Environment.NewLine + Environment.NewLine, response.Warnings);

                // If some lines came back, the user may proceed with them despite the warnings.
                // With no lines, the warnings are shown as an error and nothing is raised.
                if (lineItems.Any())
                {
                    this.TriggerPrompt(
                        ResourceMessages.Warning,
                        warning,
                        ResourceControls.Proceed,
                        () =>
                        {
                            this.TriggerMatrixItemsInitialized(initializedArgs);
                        },
                        ResourceControls.Cancel,
                        null);
                }
                else
                {
                    this.TriggerPrompt(
                        ResourceMessages.Error,
                        warning);
                }
            }
            else
            {
                this.TriggerMatrixItemsInitialized(initializedArgs);
            }
        }
        catch (Exception ex)
        {
            this.TriggerSetBusy(false);
            this.TriggerErrorPrompt(ex, ResourceMessages.FailedToInitializeItems);
        }
    }

    /// <summary>
    /// Like LoadMatrixItemInfoAsync, this runs on the thread pool, and its events and prompts come
    /// from that background thread.
    /// </summary>
    public Task InitializeAddedItemsAsync()
    {
        return Task.Run((Action)this.InitializeAddedItems);
    }
}
