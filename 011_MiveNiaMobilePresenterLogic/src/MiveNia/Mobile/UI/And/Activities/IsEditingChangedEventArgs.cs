/*
 * Event arguments that carry the new value of an is-editing flag to handlers.
 */
using System;

namespace MiveNia.Mobile.UI.And.Activities
{
    public class IsEditingChangedEventArgs : EventArgs
    {
        public IsEditingChangedEventArgs(bool isEditing)
        {
            IsEditing = isEditing;
        }

        public bool IsEditing { get; set; }
    }
}
