/*
 * Abstract tab card whose subclasses supply an editing flag, an id array and save-button toggling;
 * callers may set PassedIds.
 */
namespace MiveNia.Mobile.UI.And.Activities {
    public abstract class BOCard : TabCard {

        public const string FINISH_ON_DONE = "FinishOnDone";

        public abstract bool IsEditing { get; set; }
        public abstract string[] Ids { get; }

        public string[] PassedIds { get; set; }

        public abstract void ToggleSaveButtonVisibility(bool isVisible);
    }
}
