/*
 * Sets up the edit list for interaction records: subject, notes, type, status, assignee,
 * completion and schedule. A static group map is registered by DefineEditGroups.
 * BuildCellDefinition maps each column to a definition and attaches ValueUpdated handlers to
 * Is_Complete, Starts_On and Duration. A change to Starts_On or Duration runs UpdateScheduleDefs,
 * which shows or hides Duration and Ends_On, computes Ends_On from the start plus the chosen
 * duration, and raises RebuildCells so listeners can redraw the cells. Durations are chosen by
 * display text and turned back into TimeSpans through a dictionary that is built lazily.
 */
using System;
using System.Collections.Generic;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using MiveNia.Mobile.PresenterLogic.Misc;
using System.Linq;
using Utils = MiveNia.Core.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers
{
    public class InteractionEditHelper : BOEditListHelper<Interaction>
    {
        /// <summary>
        /// CARD_PROPERTIES_TAG holds the PROPERTIES_TAG columns plus Contact_Person. SCHEDULE_TAG
        /// holds only the three schedule columns, which are handled together by UpdateScheduleDefs.
        /// </summary>
        public static readonly Dictionary<string, List<string>> EditGroups = new Dictionary<string, List<string>>
        {
            {
                PROPERTIES_TAG,
                new List<string>
                {
                    Interaction.Cols.Subject.Name,
                    Interaction.Cols.Notes.Name,
                    Interaction.Cols.Interaction_Type.Name,
                    Interaction.Cols.Status.Name,
                    Interaction.Cols.Assigned_To.Name,
                    Interaction.Cols.Is_Complete.Name
                }
            },
            {
                CARD_PROPERTIES_TAG,
                new List<string>
                {
                    Interaction.Cols.Subject.Name,
                    Interaction.Cols.Notes.Name,
                    Interaction.Cols.Contact_Person.Name,
                    Interaction.Cols.Interaction_Type.Name,
                    Interaction.Cols.Status.Name,
                    Interaction.Cols.Assigned_To.Name,
                    Interaction.Cols.Is_Complete.Name
                }
            },
            {
                SCHEDULE_TAG,
                new List<string>
                {
                    Interaction.Cols.Starts_On.Name,
                    Interaction.Cols.Duration.Name,
                    Interaction.Cols.Ends_On.Name,
                }
            }
        };

        public const string PROPERTIES_TAG = "PROPERTIES_TAG";
        public const string CARD_PROPERTIES_TAG = "CARD_PROPERTIES_TAG";
        public const string SCHEDULE_TAG = "SCHEDULE_TAG";


        /// <summary>
        /// Localized status choices offered by the Status cell. The first entry is the default
        /// status that SetupNewInteraction assigns.
        /// </summary>
        static readonly List<string> ALLOWED_STATUS_LIST =
            new List<string>()
				{
                    ResourceStrings.Free,
					ResourceStrings.Tentative,
					ResourceStrings.Busy,
					ResourceStrings.OutOfOffice,
					ResourceStrings.WorkingElsewhere
				};

        /// <summary>
        /// 24 durations built with the (days, hours, minutes, seconds) constructor, from zero
        /// through 5, 10, 15 and 30 minutes, 1 to 12 hours, 18 hours, and then 1, 2, 3, 4, 7 and 14
        /// days.
        /// </summary>
        private static readonly List<TimeSpan> ALLOWED_TIME_SPANS_LIST = new List
            <TimeSpan>
            {
                new TimeSpan(0,0,0,0),
                new TimeSpan(0,0,5,0),
                new TimeSpan(0,0,10,0),
                new TimeSpan(0,0,15,0),
                new TimeSpan(0,0,30,0),
                new TimeSpan(0,1,0,0),
                new TimeSpan(0,2,0,0),
                new TimeSpan(0,3,0,0),
                new TimeSpan(0,4,0,0),
                new TimeSpan(0,5,0,0),
                new TimeSpan(0,6,0,0),
                new TimeSpan(0,7,0,0),
                new TimeSpan(0,8,0,0),
                new TimeSpan(0,9,0,0),
                new TimeSpan(0,10,0,0),
                new TimeSpan(0,11,0,0),
                new TimeSpan(0,12,0,0),
                new TimeSpan(0,18,0,0),
                new TimeSpan(1,0,0,0),
                new TimeSpan(2,0,0,0),
                new TimeSpan(3,0,0,0),
                new TimeSpan(4,0,0,0),
                new TimeSpan(7,0,0,0),
                new TimeSpan(14,0,0,0)
            };

        private static Dictionary<string, TimeSpan> _durationsDictionary;
        /// <summary>
        /// Built on first access and keyed by Utils.ConvertTimeSpanToString of each span. These
        /// text keys are what the Duration cell offers and what Vals.Duration holds. Two spans that
        /// convert to the same text would make Add throw ArgumentException.
        /// </summary>
        protected static Dictionary<string, TimeSpan> DurationsDictionary
        {
            get
            {
                if (_durationsDictionary == null)
                {
                    _durationsDictionary = new Dictionary<string, TimeSpan>();
                    ALLOWED_TIME_SPANS_LIST.ForEach((TimeSpan span) =>
                    {
                        _durationsDictionary.Add(Utils.ConvertTimeSpanToString(span), span);
                    });
                }
                return _durationsDictionary;
            }
        }

        protected override AllowableColumnsFetcher ColumnFetcher =>
            () => PermissionsController.GetSecurityPermission<string>("Available_Interaction_Columns_For_Edit", string.Empty);

        public override void DefineEditGroups()
        {
            EditGroups.Keys.ToList().ForEach((key) =>
            {
                AddEditGroup(key, EditGroups[key].ToArray());
            });
        }

        public override IEditDef BuildCellDefinition(string colName)
        {

            IEditDef result = null;
            var businessColumn = Interaction.Cols.AllColumns[colName];
            if (businessColumn == Interaction.Cols.Subject)
            {
                result = new TextEditDef(this, businessColumn.Name, businessColumn.Caption, 0, TextKeyboardType.Alpha);
            }
            else if (businessColumn == Interaction.Cols.Notes)
            {
                result = new TextEditDef(this, businessColumn.Name, businessColumn.Caption, 0, TextKeyboardType.Alpha, true);
            }
            else if (businessColumn == Interaction.Cols.Contact_Person)
            {
                result = new SelectionDef(this, businessColumn.Name, businessColumn.Caption,
                    BOSelectionQualifier.InteractionContactQualifier, false,
                    new FilterColumnPair(InteractionContact.Cols.Interaction_ID, Interaction.Cols.Interaction_ID));
            }
            else if (businessColumn == Interaction.Cols.Interaction_Type)
            {
                // Uses the "Interaction_Type_List" permission when it is set; otherwise it falls
                // back to the built-in semicolon list shown here.
                var types =
                    PermissionsController.GetSecurityPermission<string>("Interaction_Type_List",
                        "None; Important; Business; Personal; Vacation; Must Attend; Travel Required; Needs Preparation; Birthday; Anniversary; Phone Call; TeleSales");

                result = new SimpleSelectionDef(this, businessColumn.Name, businessColumn.Caption,
                    Utils.SplitSemicolonDelimitedString(types));
            }
            else if (businessColumn == Interaction.Cols.Status)
            {
                result = new SimpleSelectionDef(this, businessColumn.Name, businessColumn.Caption,
                    ALLOWED_STATUS_LIST);
            }
            else if (businessColumn == Interaction.Cols.Assigned_To)
            {
                result = new SelectionDef(this, businessColumn.Name, businessColumn.Caption,
                    BOSelectionQualifier.SystemUserQualifier);
            }
            else if (businessColumn == Interaction.Cols.Is_Complete)
            {
                // UpdateCompletedOn runs after each value change. Unticking the box leaves any
                // earlier Completed_On value in place.
                result = new EditDef<bool>(this, businessColumn.Name, businessColumn.Caption);
                result.ValueUpdated += UpdateCompletedOn;
            }
            else if (businessColumn == Interaction.Cols.Starts_On)
            {
                result = new DateAndTimeEditDef(this, businessColumn.Name, businessColumn.Caption);
                result.ValueUpdated += UpdateScheduleDefs;
            }
            else if (businessColumn == Interaction.Cols.Duration)
            {
                // Choices are the display strings of DurationsDictionary. The cell starts hidden
                // until a start date is specified, and UpdateScheduleDefs changes that later.
                result = new SimpleSelectionDef(this, businessColumn.Name, businessColumn.Caption, DurationsDictionary.Keys.ToList())
                {
                    IsHidden = !FocusedBusObj.IsStartsOnSpecified
                };
                result.ValueUpdated += UpdateScheduleDefs;
            }
            else if (businessColumn == Interaction.Cols.Ends_On)
            {
                // The initial state matches what UpdateScheduleDefs would set: Ends_On is hidden
                // without a start, and read-only once a duration is specified.
                result = new DateAndTimeEditDef(this, businessColumn.Name, businessColumn.Caption)
                {
                    IsHidden = !FocusedBusObj.IsStartsOnSpecified,
                    IsReadOnly = FocusedBusObj.IsDurationSpecified
                };
            }

            else
            {
                // Reached only for columns outside the three groups, since every grouped column
                // has its own branch above.
                result = base.BuildDef(businessColumn);
            }
            return result;
        }

        /// <summary>
        /// Raised by TriggerRebuildCells at the end of every UpdateScheduleDefs pass that finds
        /// definitions.
        /// </summary>
        public event EventHandler RebuildCells;

        public void TriggerRebuildCells()
        {
            if (RebuildCells != null)
                RebuildCells(this, new EventArgs());
        }

        void UpdateCompletedOn(object obj, EditDefUpdateEventArgs e)
        {
            // Completed_On is set from DateTime.Now, which is local time, each time the box is
            // ticked.
            if (FocusedBusObj.Vals.Is_Complete)
            {
                FocusedBusObj.Vals.Completed_On = DateTime.Now;
            }
        }

        void UpdateScheduleDefs(object obj, EditDefUpdateEventArgs e)
        {
            UpdateScheduleDefs();
        }

        /// <summary>
        /// Returns early, without raising RebuildCells, when no definitions exist yet. Example:
        /// with Starts_On at 09:00 and Duration set to the text for 30 minutes, Ends_On becomes
        /// 09:30 and is locked. A Duration that is not a dictionary key, such as the empty string
        /// after clearing, unlocks Ends_On and leaves its value as it was.
        /// </summary>
        public void UpdateScheduleDefs()
        {
            var defs = GetDefs();

            if (defs.Count == 0)
                return;

            if (defs.ContainsKey(Interaction.Cols.Duration.Name))
            {
                defs[Interaction.Cols.Duration.Name].IsHidden = !FocusedBusObj.IsStartsOnSpecified;
            }

            if (defs.ContainsKey(Interaction.Cols.Ends_On.Name))
            {
                var endsDef = defs[Interaction.Cols.Ends_On.Name];
                endsDef.IsHidden = !FocusedBusObj.IsStartsOnSpecified;
                if (FocusedBusObj.IsDurationSpecified && DurationsDictionary.ContainsKey(FocusedBusObj.Vals.Duration))
                {
                    FocusedBusObj.Vals.Ends_On = FocusedBusObj.Vals.Starts_On + DurationsDictionary[FocusedBusObj.Vals.Duration];
                    endsDef.IsReadOnly = true;
                }
                else
                    endsDef.IsReadOnly = false;
            }
            TriggerRebuildCells();
        }

        /// <summary>
        /// Has the EventHandler signature, so it can be attached directly to an event. It resets
        /// the start and end to Utils.DEFAULT_DATE and the duration to empty, then rechecks
        /// visibility and read-only state against the cleared values.
        /// </summary>
        public void ClearScheduleDates(object obj, EventArgs e)
        {
            FocusedBusObj.Vals.Starts_On = Utils.DEFAULT_DATE;
            FocusedBusObj.Vals.Duration = string.Empty;
            FocusedBusObj.Vals.Ends_On = Utils.DEFAULT_DATE;
            UpdateScheduleDefs();
        }

        /// <summary>
        /// Demo mode allows entry before any other check. A null or blank type throws
        /// ArgumentNullException, and an unknown type throws KeyNotFoundException. SCHEDULE_TAG
        /// needs Starts_On itself to be permitted, so permitting only Duration and Ends_On returns
        /// false. PROPERTIES_TAG needs any overlap. CARD_PROPERTIES_TAG passes the lookup but
        /// always returns false.
        /// </summary>
        public static bool PermissionsAllowEntry(String editListType)
        {
            if (App.IsDemo)
                return true;

            if (String.IsNullOrWhiteSpace(editListType))
                throw new ArgumentNullException();

            var availableEditColumns =
                Utils.SplitSemicolonDelimitedString(
                                PermissionsController.GetSecurityPermission<string>("Available_Interaction_Columns_For_Edit", string.Empty));

            if (!availableEditColumns.Any())
                return false;

            var editColumnsIntersect = EditGroups[editListType].Intersect(availableEditColumns);

            if (editListType == SCHEDULE_TAG && editColumnsIntersect.Contains(Interaction.Cols.Starts_On.Name))
                return true; 
            
            if (editListType == PROPERTIES_TAG && editColumnsIntersect.Any())
                return true;
            
            return false;
        }

        /// <summary>
        /// Builds a new interaction that is not yet saved: assigned to the cached user, with the
        /// first allowed status, and with the type from the "Default_Interaction_Type" permission
        /// (empty when that permission is not set).
        /// </summary>
        public static Interaction SetupNewInteraction()
        {
            var interaction = new Interaction();
            interaction.Vals.Assigned_To = Misc.Utils.CachedUserName;
            interaction.Vals.Status = ALLOWED_STATUS_LIST[0];
            interaction.Vals.Interaction_Type = PermissionsController.GetSecurityPermission<string>("Default_Interaction_Type", string.Empty);

            return interaction;
        }    
    }
}
