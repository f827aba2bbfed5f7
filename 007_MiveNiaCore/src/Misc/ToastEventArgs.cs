/*
 * Event data that carries a single message string for a toast.
 */
using System;

namespace MiveNia.Core.Misc
{
    public class ToastEventArgs : EventArgs
    {
        public string Message;

        public ToastEventArgs(string message)
        {
            this.Message = message;
        }
    }
}
