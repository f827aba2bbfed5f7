/*
 * Shows an Android list dialog of business objects and returns the pick as a Task: the public
 * method wraps its inputs in prompt args, posts dialog creation to the UI thread, and returns the
 * args' Result task, which the item and cancel handlers complete through SetResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Args;

namespace MiveNia.Mobile.UI.And.Misc
{
    public class BOSelectionAlertDialog
    {
        static void ShowBOSelectionAlertDialog(Context context, BOSelectionPromptArgs args)
        {
            var alert = new AlertDialog.Builder(context);
            alert.SetTitle(args.Title);
            // Labels keep the list's order, so a tapped index maps straight back into
            // BusinessObjects.
            var options = args.BusinessObjects.Select(bo => args.DisplayTextForBusinessObjectDelegate(bo)).ToList();
            options.Add(ResourceControls.Cancel);
            alert.SetItems(options.ToArray(), (sender, e) =>
            {
                // Cancel was appended last, so with three objects it sits at index 3, equal to
                // Count, and gives null.
                if (e.Which == args.BusinessObjects.Count)
                    args.SetResult(null);
                else
                    args.SetResult(args.BusinessObjects[e.Which]);
            });
            var dialog = alert.Show();
            // Dismissing without a tap, such as with Back, also gives null.
            dialog.CancelEvent += (sender, e) => args.SetResult(null);
        }

        public static Task<BusinessObj> PresentBOSelectionAlertDialog(Activity context, string title,
            List<BusinessObj> businessObjects, Func<BusinessObj, string> displayTextForBusinessObjectDelegate)
        {
            var args = new BOSelectionPromptArgs(title, businessObjects,
                displayTextForBusinessObjectDelegate);
            // RunOnUiThread runs the dialog code on the UI thread even when this method is called
            // from another thread.
            context.RunOnUiThread(() =>
            {
                ShowBOSelectionAlertDialog(context, args);
            });

            // The task completes when an item is tapped or the dialog is cancelled.
            return args.Result.Task;
        }
    }
}
